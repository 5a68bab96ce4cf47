/*
 * Code-behind for a content page; InitializeComponent creates every control declared in its XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TELROTEC.Views.My_Library_Documents
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Ramp : ContentPage
    {
        public Ramp()
        {
            InitializeComponent();
        }
    }
}
