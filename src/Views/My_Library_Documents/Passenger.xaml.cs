/*
 * Content page with no behaviour of its own; everything shown is declared in its XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TELROTEC.Views.My_Library_Documents
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Passenger : ContentPage
    {
        public Passenger()
        {
            InitializeComponent();
        }
    }
}
