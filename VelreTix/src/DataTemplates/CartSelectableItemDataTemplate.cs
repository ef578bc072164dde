/*
 * A cart item template whose image button, when tapped, flips IsSelected on the CartItemViewModel
 * bound to that button.
 */
using System;
using Xamarin.Forms;
namespace VelreTix.DataTemplates {
	public partial class CartSelectableItemDataTemplate : DataTemplate {

		public CartSelectableItemDataTemplate () {
			InitializeComponent ();
		}

		void IsSelectedTapped (object sender, EventArgs e) {
			ImageButton button = sender as ImageButton;

			// Taps from non-ImageButton senders, or with any other binding context, do nothing.
			if (button != null) {
				var item = button.BindingContext as ViewModels.CartItemViewModel;

				if (item != null) {
					item.IsSelected = !item.IsSelected;
				}
			}
		}
	}
}
