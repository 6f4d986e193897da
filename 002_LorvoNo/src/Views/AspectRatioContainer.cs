/*
 * Sizes its content to the full width offered and a height of that width times AspectRatio, which
 * defaults to 1.
 */
using Xamarin.Forms;

namespace LorvoNo.Views
{
    /// <summary>
    /// A content view whose height follows its width times AspectRatio.
    /// </summary>
    public class AspectRatioContainer : ContentView
    {
        public static readonly BindableProperty AspectRatioProperty =
            BindableProperty.Create(nameof(AspectRatio), typeof(double), typeof(AspectRatioContainer), 1d);

        public double AspectRatio
        {
            get { return (double) GetValue(AspectRatioProperty); }
            set { SetValue(AspectRatioProperty, value); }
        }

        protected override SizeRequest OnMeasure(double widthConstraint, double heightConstraint)
        {
            // Width 300 with AspectRatio 0.5 asks for 300 by 150; heightConstraint plays no part.
            return new SizeRequest(new Size(widthConstraint, widthConstraint * AspectRatio));
        }
    }
}
