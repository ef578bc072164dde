using Xamarin.Forms.Xaml;

namespace VelreTix.DataTemplates
{
    [XamlFilePath("DataTemplates/Orders/RxCouncelingPatientsDataTemplate.xaml")]
    public partial class RxCouncelingPatientsDataTemplate
    {
	    public RxCouncelingPatientsDataTemplate ()
		{
			// Builds the row layout from the paired XAML; without it rows stay empty.
			InitializeComponent ();
        }
    }
}
