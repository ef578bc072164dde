/*
 * Groups Rx summary view models under one pharmacy and derives display flags from them. Count,
 * HasEligibleRxs, ShowBanner and ShowSummary are all computed from Items, so replacing Items
 * raises change notifications for each of them. Setting Pharmacy raises only its own notification.
 */
using VelreTix.Common.Enums;
using VelreTix.DomainModel;
using VelreTix.Helpers;
using System;
using System.Collections.ObjectModel;
using System.Linq;

namespace VelreTix.ViewModels
{
    public class RxSummaryByLocationViewModel : ViewModelWithStateBase
    {
        private ObservableCollection<RxSummaryViewModel> _items;
        public ObservableCollection<RxSummaryViewModel> Items
        {
            // Never returns null. When the field is null, a fresh empty collection is returned
            // without being stored, so items added to it are lost.
            get { return _items ?? new ObservableCollection<RxSummaryViewModel>(); }
            set
            {
                _items = value;

                OnPropertyChanged(nameof(Items));
                OnPropertyChanged(nameof(Count));
                OnPropertyChanged(nameof(HasEligibleRxs));
                OnPropertyChanged(nameof(ShowBanner));
                OnPropertyChanged(nameof(ShowSummary));
            }
        }

        private Pharmacy _pharmacy;
        public Pharmacy Pharmacy
        {
            get { return _pharmacy; }
            set
            {
                _pharmacy = value;
                OnPropertyChanged(nameof(Pharmacy));
            }
        }

        public string PharmacyName => StringFormatter.ToTitleCase(_pharmacy?.PharmacySummary?.ShoppingCenterName);

        /// <summary>
        /// Names of 20 or more characters are cut to their first 20 plus "...". For example, a
        /// 25-character name becomes 23 characters, and exactly 20 still gains the suffix.
        /// </summary>
        public string FormattedPharmacyName => !String.IsNullOrEmpty(PharmacyName) && (PharmacyName.Length >= 20) ? PharmacyName.Substring(0, 20) + "..." : PharmacyName;

        public bool HasEligibleRxs => Items?.Any(i => i.IsPayEligible) ?? false;

        /// <summary>
        /// When Pharmacy is set, exactly one of ShowBanner and ShowSummary is true. Without a
        /// pharmacy both are false.
        /// </summary>
        public bool ShowBanner => Pharmacy != null && HasEligibleRxs;

        public bool ShowSummary => Pharmacy != null && !HasEligibleRxs;

        public int Count => Items?.Count() ?? 0;

        public RxSummaryByLocationViewModel(Pharmacy pharmacy = null, ObservableCollection<RxSummaryViewModel> items = null)
        {
            Items = items ?? new ObservableCollection<RxSummaryViewModel>();
            Pharmacy = pharmacy;
        }
    }
}
