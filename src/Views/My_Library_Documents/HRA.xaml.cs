/*
 * Code-behind for a content page; construction does nothing beyond building the XAML-declared
 * layout.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TELROTEC.Views.My_Library_Documents
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HRA : ContentPage
    {
        public HRA()
        {
            InitializeComponent();
        }
    }
}
