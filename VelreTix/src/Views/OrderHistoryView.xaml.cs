/*
 * Lists the user's orders for a preset number of days or a searched date range, re-sorts them by
 * date or cost, and opens an order's details on tap. The range picker's entries line up by index
 * with HistoryDays, plus one final entry that reveals the custom range form, which is bound to a
 * separate search view model. The sort picker's entries line up with Sorts in the same way. Both
 * view models report state changes to the page, and all handlers are hooked only while the page is
 * visible.
 */
using System;
using VelreTix.Common.Enums;
using VelreTix.Common.EventArgs;
using VelreTix.Common.Resources;
using VelreTix.DomainModel;
using VelreTix.Extensions;
using VelreTix.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace VelreTix.Views
{
    /// <summary>
    /// The signed-in user's orders of the last 30 or 90 days or of a chosen date range, sorted by
    /// date or cost; an order opens its details.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OrderHistoryView : ViewBase
    {
        /// <summary>
        /// Range picker index i loads HistoryDays[i] days, so index 0 loads 30 and index 1 loads
        /// 90. The custom range sits at index HistoryDays.Length, here 2.
        /// </summary>
        static readonly int[] HistoryDays = { 30, 90 };
        /// <summary>
        /// Must keep the same order as the sort picker entries added in the constructor, because
        /// Sort_Changed indexes this array with the picker's selection.
        /// </summary>
        static readonly OrderHistorySort[] Sorts = { OrderHistorySort.DateDescending, OrderHistorySort.DateAscending, OrderHistorySort.CostAscending, OrderHistorySort.CostDescending };

        readonly OrderHistoryViewModel _vm;
        readonly OrderHistorySearchViewModel _searchVm;

        public OrderHistoryView()
        {
            _vm = new OrderHistoryViewModel();
            _searchVm = new OrderHistorySearchViewModel();
            BindingContext = _vm;
            InitializeComponent();
            customRange.BindingContext = _searchVm;

            // The last choice is the custom date range.
            rangePicker.Items.Add(Translator.GetText("ORDER_HISTORY_FILTER_30"));
            rangePicker.Items.Add(Translator.GetText("ORDER_HISTORY_FILTER_90"));
            rangePicker.Items.Add(Translator.GetText("AP_NAME_HIST_BTN_CUSTOM_SRCH"));
            // This is set before OnAppearing hooks Range_Changed, so it triggers no load, and
            // OnAppearing loads the first range itself.
            rangePicker.SelectedIndex = 0;

            sortPicker.Items.Add(Translator.GetText("ORDER_HISTORY_SORT_MOST_RECENT"));
            sortPicker.Items.Add(Translator.GetText("ORDER_HISTORY_SORT_OLDEST"));
            sortPicker.Items.Add(Translator.GetText("ORDER_HISTORY_SORT_LOWEST_PRICE"));
            sortPicker.Items.Add(Translator.GetText("ORDER_HISTORY_SORT_HIGHEST_PRICE"));
            sortPicker.SelectedIndex = 0;
        }

        async void Range_Changed(object sender, EventArgs e)
        {
            // Only the custom entry shows the date fields, and it loads nothing until Search is
            // tapped. An index of -1 (no selection) hides the form and loads nothing.
            customRange.IsVisible = rangePicker.SelectedIndex == HistoryDays.Length;
            if (rangePicker.SelectedIndex >= 0 && rangePicker.SelectedIndex < HistoryDays.Length)
            {
                await _vm.GetHistory(HistoryDays[rangePicker.SelectedIndex]);
            }
        }

        async void Search_Clicked(object sender, EventArgs e)
        {
            if (!_searchVm.IsValid())
            {
                return;
            }

            // The end date is taken whole, up to its midnight.
            await _vm.GetHistory(_searchVm.StartDate.Value, _searchVm.EndDate.Value.AddDays(1));
        }

        void Sort_Changed(object sender, EventArgs e)
        {
            if (sortPicker.SelectedIndex >= 0)
            {
                _vm.Sort(Sorts[sortPicker.SelectedIndex]);
            }
        }

        async void Order_Tapped(object sender, ItemTappedEventArgs e)
        {
            // Clearing the selection keeps the row from staying highlighted after the details page
            // is closed.
            ordersList.SelectedItem = null;
            if (!(e.Item is OrderHistoryItemViewModel item))
            {
                return;
            }

            // A null result opens nothing and leaves the user on the list.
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
            rangePicker.SelectedIndexChanged += Range_Changed;
            sortPicker.SelectedIndexChanged += Sort_Changed;
            searchButton.Clicked += Search_Clicked;
            _vm.OnStateChanged += ViewModelStateChangedHandler;
            _searchVm.OnStateChanged += ViewModelStateChangedHandler;
            // While the view model is still in its None state, as on the first appearance, the
            // default 30 days are loaded. Coming back from a details page after a load keeps the
            // current list and range.
            if (_vm.State == ViewModelState.None)
            {
                await _vm.GetHistory(HistoryDays[0]);
            }
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            ordersList.ItemTapped -= Order_Tapped;
            rangePicker.SelectedIndexChanged -= Range_Changed;
            sortPicker.SelectedIndexChanged -= Sort_Changed;
            searchButton.Clicked -= Search_Clicked;
            _vm.OnStateChanged -= ViewModelStateChangedHandler;
            _searchVm.OnStateChanged -= ViewModelStateChangedHandler;
        }
    }
}
