/*
 * Holds the refill completion screen: a formatted pickup time, the result groups, and a success
 * flag.
 */
using VelreTix.Common.Enums;
using VelreTix.DomainModel;
using VelreTix.Services.Analytics;
using VelreTix.Services.Contracts;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace VelreTix.ViewModels
{
    public class RefillCompleteViewModel : RefillSummaryViewModel
    {
        private ObservableCollection<RefillCompleteGroupViewModel> _groups;
        public bool ShowSuccess { get; set; }

        public ObservableCollection<RefillCompleteGroupViewModel> Groups
        {
            get => _groups;
            set
            {
                _groups = value;

                OnPropertyChanged(nameof(Groups));
                OnPropertyChanged(nameof(ShowSuccess));
            }
        }

        public RefillCompleteViewModel(RefillOrderViewModel order, DateTime? promisedDateTime, IEnumerable<RefillCompleteGroupViewModel> groups, bool showSuccess = false)
            : base(order)
        {
            // Formats as abbreviated weekday with short numeric date, then a 12-hour hour with
            // minutes fixed to 00 and AM/PM; a null promisedDateTime gives just " at ".
            this.PickupTime =  $"{promisedDateTime?.ToString("ddd, M/d/yy")} at {promisedDateTime?.ToString("hh:00 tt")}";

            // A null groups argument makes the ObservableCollection constructor throw
            // ArgumentNullException.
            Groups = new ObservableCollection<RefillCompleteGroupViewModel>(groups);
            // ShowSuccess has no notifying setter; its change is announced only when Groups is
            // set.
            ShowSuccess = showSuccess;
        }
    }
}
