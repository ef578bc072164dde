using VelreTix.ViewModels;
using Xamarin.Forms.Xaml;

namespace VelreTix.Views
{
    /// <summary>
    /// One order: its pharmacy, the prescriptions per patient and the payments made.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OrderHistoryDetailView : ViewBase
    {
        public OrderHistoryDetailView(OrderHistoryItemViewModel order)
        {
            BindingContext = order;
            InitializeComponent();
        }
    }
}
