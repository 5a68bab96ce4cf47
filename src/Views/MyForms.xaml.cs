/*
 * A menu page whose tap handlers drive the navigation stack: the back-arrow handler pops this
 * page, and every other handler pushes a page from the MyFormsSub namespace, so going back from
 * any of them lands here again.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TELROTEC.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MyForms : ContentPage
    {
        public MyForms()
        {
            // Loads the XAML, which must attach the tap gesture recognizers to these private
            // handlers before any of them can fire.
            InitializeComponent();
        }

        async void TapGestureRecognizerBackArrow_Tapped(object sender, System.EventArgs e)
        {
            // Removes this page from the navigation stack, returning to whichever page pushed it.
            await Navigation.PopAsync();
        }

        async void TapGestureRecognizerMyLibraryBaggage_Tapped(object sender, System.EventArgs e)
        {
            // Each tap builds a new page instance, so nothing carries over between visits.
            await Navigation.PushAsync(new MyFormsSub.QASF());
        }

        async void TapGestureRecognizerMyLibraryCargo_Tapped(object sender, System.EventArgs e)
        {
            await Navigation.PushAsync(new MyFormsSub.QAF());
        }

        async void TapGestureRecognizerMyLibraryCommercial_Tapped(object sender, System.EventArgs e)
        {
            await Navigation.PushAsync(new MyFormsSub.TechnologyF());
        }

        async void TapGestureRecognizerMyLibraryCorporate_Tapped(object sender, System.EventArgs e)
        {
            await Navigation.PushAsync(new MyFormsSub.SafetyF());
        }

        async void TapGestureRecognizerMyLibraryFinance_Tapped(object sender, System.EventArgs e)
        {
            await Navigation.PushAsync(new MyFormsSub.StaffTransportF());
        }

        async void TapGestureRecognizerMyLibraryHRA_Tapped(object sender, System.EventArgs e)
        {
            await Navigation.PushAsync(new MyFormsSub.TrainingF());
        }

        async void TapGestureRecognizerMyLibraryPassenger_Tapped(object sender, System.EventArgs e)
        {
            await Navigation.PushAsync(new MyFormsSub.OperationsF());
        }
    }
}
