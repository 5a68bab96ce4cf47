/*
 * Content page with no logic of its own; the constructor only builds its XAML-defined layout.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TELROTEC.Views.My_Library_Documents
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Commercial : ContentPage
    {
        public Commercial()
        {
            InitializeComponent();
        }
    }
}
