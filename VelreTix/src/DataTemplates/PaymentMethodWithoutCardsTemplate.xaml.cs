/*
 * Xamarin.Forms data template code-behind whose content is defined in companion XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace VelreTix.DataTemplates
{
	public partial class PaymentMethodWithoutCardsTemplate : DataTemplate
	{
		public PaymentMethodWithoutCardsTemplate ()
		{
			// Builds the template from its XAML markup.
			InitializeComponent ();
		}
	}
}
