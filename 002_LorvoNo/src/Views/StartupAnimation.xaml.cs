/*
 * Loads the compiled XAML layout of a ContentPage; the code-behind adds no behavior.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace LorvoNo.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class StartupAnimation : ContentPage
    {
        public StartupAnimation()
        {
            InitializeComponent();
        }
    }
}
