/*
 * Xamarin.Forms list cell whose views are defined in XAML markup.
 */
namespace VelreTix.DataTemplates
{
	public partial class PharmacyDetailHoursDataTemplate : global::Xamarin.Forms.ViewCell
	{
		public PharmacyDetailHoursDataTemplate()
		{
			// Loads the XAML-defined views; they don't exist before this runs.
			InitializeComponent();
		}
	}
}
