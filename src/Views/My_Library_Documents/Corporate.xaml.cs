/*
 * Code-behind for a content page; InitializeComponent loads the view tree compiled from its XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TELROTEC.Views.My_Library_Documents
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Corporate : ContentPage
    {
        public Corporate()
        {
            InitializeComponent();
        }
    }
}
