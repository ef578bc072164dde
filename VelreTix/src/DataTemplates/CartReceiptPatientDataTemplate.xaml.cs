/*
 * Cart receipt data template whose content comes from XAML compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using VelreTix.ValueConverters;
using VelreTix.Controls;
using VelreTix.Extensions;

namespace VelreTix.DataTemplates
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CartReceiptPatientDataTemplate : DataTemplate
    {
        public CartReceiptPatientDataTemplate()
        {
            // Loads the paired XAML markup into this template.
            InitializeComponent();
        }
    }
}
