/*
 * A Xamarin.Forms page that works as a menu of document sections. Each tap handler pushes a new
 * page for one section onto this page's navigation stack, and the back arrow pops this page off
 * it. All handlers share that one stack, so the page must be shown inside a navigation stack for
 * these calls to work.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TELROTEC.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MyLibrary : ContentPage
    {
        public MyLibrary()
        {
            // Builds the tree declared in XAML and wires the Tapped handlers by name; with
            // compiled XAML, renaming a handler here without renaming it in XAML breaks the build.
            InitializeComponent();
        }
        /// <summary>
        /// Event handlers must return void, so no caller sees a failure from the awaited pop.
        /// </summary>
        private async void TapGestureRecognizerBackArrow_Tapped(object sender, System.EventArgs e)
        {
            // Returns to whichever page pushed this menu.
            await Navigation.PopAsync();
        }

        private async void TapGestureRecognizerMyLibraryBaggage_Tapped(object sender, System.EventArgs e)
        {
            // Each tap builds a fresh page, so a section page that was popped is discarded and any
            // state on it is not kept for the next visit.
            await Navigation.PushAsync(new My_Library_Documents.Baggage());
        }

        private async void TapGestureRecognizerMyLibraryCargo_Tapped(object sender, System.EventArgs e)
        {
            await Navigation.PushAsync(new My_Library_Documents.Cargo());
        }

        private async void TapGestureRecognizerMyLibraryCommercial_Tapped(object sender, System.EventArgs e)
        {
            await Navigation.PushAsync(new My_Library_Documents.Commercial());
        }

        private async void TapGestureRecognizerMyLibraryCorporate_Tapped(object sender, System.EventArgs e)
        {
            await Navigation.PushAsync(new My_Library_Documents.Corporate());
        }

        private async void TapGestureRecognizerMyLibraryFinance_Tapped(object sender, System.EventArgs e)
        {
            await Navigation.PushAsync(new My_Library_Documents.Finance());
        }

        private async void TapGestureRecognizerMyLibraryHRA_Tapped(object sender, System.EventArgs e)
        {
            await Navigation.PushAsync(new My_Library_Documents.HRA());
        }

        private async void TapGestureRecognizerMyLibraryPassenger_Tapped(object sender, System.EventArgs e)
        {
            await Navigation.PushAsync(new My_Library_Documents.Passenger());
        }

        private async void TapGestureRecognizerMyLibraryProcurement_Tapped(object sender, System.EventArgs e)
        {
            await Navigation.PushAsync(new My_Library_Documents.Procurement());
        }

        private async void TapGestureRecognizerMyLibraryQuality_Tapped(object sender, System.EventArgs e)
        {
            // The Quality entry opens the QAS page.
            await Navigation.PushAsync(new My_Library_Documents.QAS());
        }

        private async void TapGestureRecognizerMyLibraryRamp_Tapped(object sender, System.EventArgs e)
        {
            await Navigation.PushAsync(new My_Library_Documents.Ramp());
        }

        private async void TapGestureRecognizerMyLibrarySecurity_Tapped(object sender, System.EventArgs e)
        {
            await Navigation.PushAsync(new My_Library_Documents.Security());
        }

        private async void TapGestureRecognizerMyLibraryTechnology_Tapped(object sender, System.EventArgs e)
        {
            // Like the other section handlers, this one only pushes; the back arrow handler never
            // receives control from here, since each section page returns by popping itself.
            await Navigation.PushAsync(new My_Library_Documents.Technology());
        }
    }
}
