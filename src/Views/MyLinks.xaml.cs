#pragma warning disable 108 // new keyword hiding
#pragma warning disable 114 // new keyword hiding
namespace TELROTEC.Views {
    using System;
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;
    
    
    [global::Xamarin.Forms.Xaml.XamlCompilationAttribute(global::Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
    public partial class MyLinks : global::Xamarin.Forms.ContentPage {
        
        public MyLinks() {
            this.InitializeComponent();
        }

        /// <summary>
        /// Tap handler for the back arrow image in the XAML; async void because event handlers must
        /// return void.
        /// </summary>
        private async void TapGestureRecognizerBackArrow_Tapped(object sender, EventArgs e)
        {
            await Navigation.PopAsync();
        }
    }
}
