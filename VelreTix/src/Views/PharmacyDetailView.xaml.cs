using VelreTix.ViewModels;
using Xamarin.Forms.Xaml;

namespace VelreTix.Views
{
    /// <summary>
    /// One pharmacy of a search: its address, phone and this week's hours.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PharmacyDetailView : ViewBase
    {
        public PharmacyDetailView(PharmacyDetailViewModel pharmacy)
        {
            BindingContext = pharmacy;
            InitializeComponent();
        }
    }
}
