/*
 * Code-behind for a XAML content page with no logic beyond loading its layout.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TELROTEC.Views.My_Library_Documents
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Technology : ContentPage
    {
        public Technology()
        {
            // Creates the XAML-declared controls for this page.
            InitializeComponent();
        }
    }
}
