// Stands in for Rg.Plugins.Popup: a PopupPage is a ContentPage, and pushing or popping a popup
// uses the app's modal navigation.
using System.Threading.Tasks;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;

namespace Rg.Plugins.Popup.Pages
{
    public class PopupPage : ContentPage
    {
        public bool CloseWhenBackgroundIsClicked { get; set; } = true;
    }
}

namespace Rg.Plugins.Popup.Extensions
{
    public static class NavigationExtensions
    {
        public static Task PushPopupAsync(this INavigation navigation, PopupPage page) => navigation.PushModalAsync(page);

        public static Task PopPopupAsync(this INavigation navigation) => navigation.PopModalAsync();
    }
}
