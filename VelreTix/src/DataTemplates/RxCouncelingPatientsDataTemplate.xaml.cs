/*
 * Code-behind for a XAML-defined template whose constructor loads its markup.
 */
using Xamarin.Forms.Xaml;

namespace VelreTix.DataTemplates
{
    public partial class RxCouncelingPatientsDataTemplate
    {
	    public RxCouncelingPatientsDataTemplate ()
		{
			// Named elements from the XAML stay unset until this runs.
			InitializeComponent ();
        }
    }
}
