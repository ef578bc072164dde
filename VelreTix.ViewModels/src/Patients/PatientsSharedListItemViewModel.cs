/*
 * Represents one shared entry, identified by Id and Name, with the users it is shared with, and
 * lets one of those users be removed. RemoveUser hands the removal to the parent view model given
 * at construction, mirrors a successful result in the local Users list, and reports progress
 * through the inherited State.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using VelreTix.Common.Enums;
using VelreTix.Services.Analytics;
using VelreTix.Services.Contracts;

namespace VelreTix.ViewModels.Patients
{
    public class PatientsSharedListItemViewModel : ViewModelWithStateBase
    {
        #region Fields and Properties
        public long Id { get; set; }
        public string Name { get; set; }

        private ObservableCollection<SharedUsersViewModel> _users;
        /// <summary>
        /// The setter raises change notification, so assigning a whole new collection refreshes
        /// anything bound to Users.
        /// </summary>
        public ObservableCollection<SharedUsersViewModel> Users
        {
            get { return _users; }
            set
            {
                _users = value;
                OnPropertyChanged(nameof(Users));
            }
        }
        /// <summary>
        /// RemoveUser dereferences this, so it must be set before removal is requested.
        /// </summary>
        private IPatientsSharedViewModel _parent;
        #endregion

        public PatientsSharedListItemViewModel(
            IPatientsSharedViewModel parent, IAnalyticsService analyticsService = null)  : base(analyticsService)
        {
            _parent = parent;
        }

        #region Methods
        public async Task RemoveUser(long id)
        {
            try
            {
                State = ViewModelState.Loading;

                // When offline, the method returns before the parent is asked and before any event
                // is tracked.
                if (!IsConnected())
                {
                    return;
                }

                bool result = await _parent.RemovedSharedAttachRequest(id);
                // The event is tracked whether the parent reports success or failure.
                TrackEvent(
                    CategoryType.Prescription,
                    "Share",
                    "Remove");

                if (result)
                {
                    // The local list changes only after the parent confirms the removal.
                    var toRemove = Users.Where(p => p.Id == id).FirstOrDefault();
                    Users.Remove(toRemove);
                    // Reassigning through the property raises the Users change notification that
                    // Remove alone does not.
                    Users = new ObservableCollection<SharedUsersViewModel>(Users);
                    State = ViewModelState.Loaded;
                }
                else
                {
                    State = ViewModelState.Error;
                }

            }
            catch (Exception ex)
            {
                // Exceptions from the parent call or the tracking end up as an error state set by
                // the base class.
                SetErrorStateByException(ex);
            }
        }
        #endregion
    }
}
