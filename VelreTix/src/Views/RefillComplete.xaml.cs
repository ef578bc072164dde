/*
 * Builds the result page after a refill order is submitted, with no back button. The response's
 * model supplies the promised time and whether any refill succeeded. It also supplies the refills
 * that GetGroups turns into display groups: first one group for the successful refills under the
 * shopping center's name, then one group per reason a refill was not done. Done pops back to the
 * root of the navigation stack.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VelreTix.Common;
using VelreTix.Common.Resources;
using VelreTix.DomainModel;
using VelreTix.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace VelreTix.Views
{
    /// <summary>
    /// The end of a refill: the prescriptions the pharmacy took, and those it could not, grouped
    /// by the reason.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RefillComplete : ViewBase
    {
        readonly RefillCompleteViewModel _vm;
        readonly RefillFlow _refillFlow;

        public RefillComplete(RefillOrderViewModel order, SubmitRefillOrderResponse response, RefillFlow refillFlow = RefillFlow.Refill)
        {
            _refillFlow = refillFlow;
            var result = response?.Model;
            var groups = GetGroups(result);
            // A missing response or model gives a null result, an empty group list and false for
            // the success flag.
            _vm = new RefillCompleteViewModel(order, result?.PromisedDateTime, groups, result?.SuccessfulRefills?.Any() == true);
            BindingContext = _vm;
            InitializeComponent();
            NavigationPage.SetHasBackButton(this, false);
        }

        static IEnumerable<RefillCompleteGroupViewModel> GetGroups(RxRefillOrderResult result)
        {
            var groups = new List<RefillCompleteGroupViewModel>();
            if (result == null)
            {
                // A null result yields an empty list rather than null, so the view model always
                // receives a sequence.
                return groups;
            }

            if (result.SuccessfulRefills?.Any() == true)
            {
                groups.Add(new RefillCompleteGroupViewModel
                {
                    Name = result.ShoppingCenterName,
                    StatusTitle = Translator.GetText("QUICK_RECEIPT_READY"),
                    Prescriptions = MapItems(result.SuccessfulRefills)
                });
            }

            // Either list may be null, so each is replaced by an empty list before Concat.
            // Warnings come before errors, so they lead any group that both share.
            var unfilled = (result.WarningRefills ?? new List<RxRefill>()).Concat(result.ErrorRefills ?? new List<RxRefill>());
            // Groups follow the order in which each reason first appears, and tuple keys compare
            // by value. For example, warnings [REFILL_TOO_SOON, CLOSED_DOOR] plus errors
            // [REFILL_TOO_SOON] give a too-soon group of two, then a closed-door group. A null
            // status or any status not named in the switch falls into the single unfillable group.
            foreach (var reason in unfilled.GroupBy(rx => GetReasonKey(rx.StatusReason)))
            {
                groups.Add(new RefillCompleteGroupViewModel
                {
                    StatusTitle = Translator.GetText(reason.Key.Item1),
                    StatusText = Translator.GetText(reason.Key.Item2),
                    Prescriptions = MapItems(reason)
                });
            }

            return groups;
        }

        static IEnumerable<RefillCompleteItemViewModel> MapItems(IEnumerable<RxRefill> refills)
        {
            // ToList runs the mapping once here, so each group holds a fixed list rather than a
            // query that is re-run on every enumeration.
            return refills.Select(rx => new RefillCompleteItemViewModel
            {
                PrescriptionNumber = rx.RxNumber,
                MedicationName = rx.MedicationName,
                Status = rx.StatusReason
            }).ToList();
        }

        /// <summary>
        /// The title and text keys of a reason a prescription was not refilled.
        /// </summary>
        static Tuple<string, string> GetReasonKey(RefillStatus? status)
        {
            switch (status)
            {
                case RefillStatus.ALREADY_IN_PROCESS:
                    return Tuple.Create("QUICK_RECEIPT_GROUP_TITLE_ALREADY_IN_PROCESS", "QUICK_RECEIPT_GROUP_ALREADY_IN_PROCESS");
                case RefillStatus.CLOSED_DOOR:
                    return Tuple.Create("QUICK_RECEIPT_GROUP_TITLE_CLOSED_DOOR", "QUICK_RECEIPT_GROUP_CLOSED_DOOR");
                case RefillStatus.NO_REFILLS_REMAINING:
                    return Tuple.Create("QUICK_RECEIPT_GROUP_TITLE_NO_REFILLS_REMAINING", "QUICK_RECEIPT_GROUP_NO_REFILLS_REMAINING");
                case RefillStatus.SCHEDULE_2:
                    return Tuple.Create("QUICK_RECEIPT_GROUP_TITLE_SCHEDULE_2", "QUICK_RECEIPT_GROUP_SCHEDULE_2");
                case RefillStatus.REFILL_TOO_SOON:
                    return Tuple.Create("QUICK_RECEIPT_GROUP_TITLE_TOO_SOON", "QUICK_RECEIPT_GROUP_TOO_SOON");
                case RefillStatus.NOT_FOUND_RX:
                    return Tuple.Create("QUICK_RECEIPT_TITLE_NOT_FOUND_RX", "QUICK_RECEIPT_NOT_FOUND_RX");
                default:
                    return Tuple.Create("QUICK_RECEIPT_TITLE_UNFILLABLE", "QUICK_RECEIPT_UNFILLABLE");
            }
        }

        async void Done_Clicked(object sender, EventArgs e)
        {
            // Returns to the first page of the navigation stack, dropping every page of the refill
            // flow above it.
            await Navigation.PopToRootAsync();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            doneButton.Clicked += Done_Clicked;
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            doneButton.Clicked -= Done_Clicked;
        }
    }
}
