/*
 * Shows the analytics page and goes back to the previous page when the back arrow is tapped.
 */
using System;

using TELROTEC;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System.Net.Http.Headers;
using Microsoft.Identity.Client;
using System.Net.Http;

namespace TELROTEC.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MyAnalytics : ContentPage
    {
        public MyAnalytics()
        {
            InitializeComponent();
        }

        async void TapGestureRecognizerBackArrow_Tapped(System.Object sender, System.EventArgs e)
        {
            // Pops this page off the navigation stack it was pushed onto.
            await Navigation.PopAsync();
        }
    }
}
