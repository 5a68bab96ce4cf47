/*
 * Code-behind for a XAML page whose back-arrow tap returns to the previous page on the navigation
 * stack.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TELROTEC.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MyLinks : ContentPage
    {
        public MyLinks()
        {
            InitializeComponent();
        }

        private async void TapGestureRecognizerBackArrow_Tapped(object sender, EventArgs e)
        {
            // Removes this page from the navigation stack, revealing whichever page pushed it.
            await Navigation.PopAsync();
        }
    }
}
