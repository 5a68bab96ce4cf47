/*
 * Content page whose view comes entirely from its XAML, compiled by the XamlCompilation attribute.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TELROTEC.Views.My_Library_Documents
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class QAS : ContentPage
    {
        public QAS()
        {
            InitializeComponent();
        }
    }
}
