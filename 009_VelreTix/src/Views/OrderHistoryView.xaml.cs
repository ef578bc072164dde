using VelreTix.Common.EventArgs;
using VelreTix.Extensions;
using VelreTix.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace VelreTix.Views
{
    /// <summary>
    /// The signed-in user's orders of the last 30 days; an order opens its details.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OrderHistoryView : ViewBase
    {
        const int HistoryDays = 30;

        readonly OrderHistoryViewModel _vm;

        public OrderHistoryView()
        {
            _vm = new OrderHistoryViewModel();
            BindingContext = _vm;
            InitializeComponent();
        }

        async void Order_Tapped(object sender, ItemTappedEventArgs e)
        {
            ordersList.SelectedItem = null;
            if (!(e.Item is OrderHistoryItemViewModel item))
            {
                return;
            }

            var details = await _vm.GetDetails(item.Id);
            if (details != null)
            {
                await Navigation.PushAsyncSingle(new OrderHistoryDetailView(details));
            }
        }

        void ViewModelStateChangedHandler(object sender, ViewModelStateChangedEventArgs e)
        {
            OnStateChanged(sender, e);
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();
            ordersList.ItemTapped += Order_Tapped;
            _vm.OnStateChanged += ViewModelStateChangedHandler;
            await _vm.GetHistory(HistoryDays);
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            ordersList.ItemTapped -= Order_Tapped;
            _vm.OnStateChanged -= ViewModelStateChangedHandler;
        }
    }
}
