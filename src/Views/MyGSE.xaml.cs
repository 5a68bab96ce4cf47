/*
 * Code-behind for a Xamarin.Forms page; tapping its back arrow pops it off the navigation stack.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TELROTEC.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MyGSE : ContentPage
    {
        public MyGSE()
        {
            // Builds the controls declared in XAML for this page.
            InitializeComponent();
        }

        async void TapGestureRecognizerBackArrow_Tapped(object sender, EventArgs e)
        {
            await Navigation.PopAsync();
        }
    }
}
