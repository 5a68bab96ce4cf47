/*
 * Content page whose controls come only from its XAML, which is compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TELROTEC.Views.My_Library_Documents
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Finance : ContentPage
    {
        public Finance()
        {
            InitializeComponent();
        }
    }
}
