/*
 * Content page whose code-behind only loads its XAML markup and is hidden from the designer.
 */
using System.ComponentModel;
using Xamarin.Forms;

namespace TELROTEC
{
    [DesignTimeVisible(false)]
    public partial class MainPage : ContentPage
    {
        public MainPage()
        {
            InitializeComponent();
        }
    }
}
