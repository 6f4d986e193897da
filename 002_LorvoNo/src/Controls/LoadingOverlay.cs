/*
 * Covers a parent layout with a gray, 70% opaque grid that holds a spinning activity indicator.
 * Show adds it and Hide removes it. The grid is built on the first Show and then reused, so later
 * calls only add it to the parent or remove it.
 */
using System;
using Xamarin.Forms;

namespace LorvoNo.Controls
{
	public class LoadingOverlay
	{
		Layout<View> _parentView;
		Grid view; 

        public LoadingOverlay(Layout<View> parentView)
		{
			_parentView = parentView;
		}

		public void Show()
		{
			// The grid is built only once; after that, Show only puts the same grid back into the
			// parent.
			if(view == null)
			{
				view = new Grid
				{
					RowDefinitions =
					{
						new RowDefinition { Height = new GridLength(1, GridUnitType.Star)},
						new RowDefinition { Height = new GridLength(1, GridUnitType.Star)},
						new RowDefinition { Height = new GridLength(1, GridUnitType.Star)}
					},
					ColumnDefinitions =
					{
						new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) },
						new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) },
						new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) }
					}
				};

				ActivityIndicator activityIndicator = new ActivityIndicator
				{
					HorizontalOptions = LayoutOptions.FillAndExpand,
					VerticalOptions = LayoutOptions.FillAndExpand,
					Color = Color.Black,
					WidthRequest = 400,
					IsRunning = true,
					IsEnabled = true,
				};
			
				view.BackgroundColor = Color.Gray;
				view.Opacity = 0.7;

				// The three rows and three columns are equal star sizes, so cell (1, 1) is the
				// middle ninth, and the spinner sits centered.
				view.Children.Add(activityIndicator, 1, 1);

			}
			// The check lets Show be called again while the overlay is up without adding the same
			// grid twice.
			if (!_parentView.Children.Contains(view))
			{
				_parentView.Children.Add(view);
			}
        }

		public void Hide()
		{
			if (_parentView.Children.Contains(view))
			{
				_parentView.Children.Remove(view);
			}
		}
	}
}
