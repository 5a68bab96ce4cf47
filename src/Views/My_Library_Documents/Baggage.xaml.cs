/*
 * Builds the Baggage page from its compiled XAML and adds no behaviour of its own.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TELROTEC.Views.My_Library_Documents
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Baggage : ContentPage
    {
        public Baggage()
        {
            InitializeComponent();
        }
    }
}
