/*
 * Extends an Rx summary with prescriber, directions, last-fill and history details. Date text uses
 * month/day/two-digit year without leading zeros, and is null when the date is null.
 */
using VelreTix.DomainModel;
using VelreTix.Services.Contracts;
using VelreTix.SharedModel;
using Splat;
using System;
using System.Collections.ObjectModel;

namespace VelreTix.ViewModels
{
    public class RxSummaryDetailsViewModel : RxSummaryViewModel
    {
        private ObservableCollection<RxHistoryModel> _history;
        private readonly IRxService _rxService;

        public string RefillBy => RefillableUntil?.ToString("M/d/yy");

        /// <summary>
        /// The property below hides the base Prescriber with new. This cast requires the value to
        /// be a PrescriberModel, otherwise InvalidCastException is thrown.
        /// </summary>
        public string PrescriberName => ((PrescriberModel)Prescriber).Name;

        /// <summary>
        /// Shows the first phone number, or an empty string when the prescriber has no phones.
        /// </summary>
        public string PrescriberPhone => (Prescriber.Phones?.Count > 0) ? Prescriber.Phones?[0].PhoneNumber : String.Empty;

        public string LastFilled => LastFillDate?.ToString("M/d/yy");

        public string Sig { get; set; }

        public double LastFillQuantity { get; set; }

        public new Prescriber Prescriber { get; set; }

        public ObservableCollection<RxHistoryModel> History
        {
            get { return _history; }
            set { _history = value; OnPropertyChanged(nameof(History)); }
        }

        public RxSummaryDetailsViewModel(IRxService rxService = null)
            : base(rxService)
        {
            _rxService = rxService ?? Locator.Current.GetService<IRxService>();
        }

    }
}
