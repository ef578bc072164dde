/*
 * Tints an Entry with the app's valErrorBackground resource while its text is empty, and resets
 * its background otherwise.
 */
using Xamarin.Forms;

namespace VelreTix.Triggers
{
    public class RequiredValidationTriggerAction : TriggerAction<Entry>
	{
		protected override void Invoke(Entry sender)
		{
			sender.BackgroundColor = string.IsNullOrEmpty(sender.Text) ? (Color)Xamarin.Forms.Application.Current.Resources["valErrorBackground"] : Color.Default;
		}
	}
}
