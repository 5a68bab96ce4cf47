/*
 * Code-behind for a XAML page that adds no behavior of its own.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TELROTEC.Views.My_Library_Documents
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Security : ContentPage
    {
        public Security()
        {
            // Builds the controls from the compiled XAML markup.
            InitializeComponent();
        }
    }
}
