/*
 * Code-behind for a XAML-defined DataTemplate; its only work is loading the paired markup on
 * construction.
 */
using VelreTix.DataTemplates;
using VelreTix.ValueConverters;
using VelreTix.Extensions;
using VelreTix.Controls;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace VelreTix.DataTemplates
{
	public partial class CartConfirmItemDataTemplate : DataTemplate
	{
		public CartConfirmItemDataTemplate()
		{
			// Builds the template's content from the XAML; without this call the template stays
			// empty.
			InitializeComponent();
		}
	}
}
