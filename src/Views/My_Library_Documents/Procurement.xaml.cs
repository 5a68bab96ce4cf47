/*
 * Code-behind for a content page; the constructor's single call builds the layout from compiled
 * XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TELROTEC.Views.My_Library_Documents
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Procurement : ContentPage
    {
        public Procurement()
        {
            InitializeComponent();
        }
    }
}
