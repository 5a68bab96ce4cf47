using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TELROTEC.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class VMVPage : ContentPage
    {
        public VMVPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A cached account goes straight to the home page; without one the user signs in first.
        /// </summary>
        async void TapGestureRecognizerContinue_Tapped(object sender, System.EventArgs e)
        {
            var accounts = await App.AuthenticationClient.GetAccountsAsync();

            if (accounts.Any())
                await Navigation.PushAsync(new HomePage());
            else
                await Navigation.PushAsync(new LoginPage());
        }
    }
}
