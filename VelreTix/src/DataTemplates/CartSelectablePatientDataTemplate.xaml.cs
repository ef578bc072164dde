/*
 * Code-behind for a XAML data template; the constructor loads its markup.
 */
using Xamarin.Forms;

namespace VelreTix.DataTemplates
{
    public partial class CartSelectablePatientDataTemplate : DataTemplate
    {
        public CartSelectablePatientDataTemplate()
        {
            InitializeComponent();
        }
    }
}
