/*
 * Loads patients and shared attach requests from the patient service and turns the requests into a
 * per-patient list for a view to bind to. GetSharedPatients must run before
 * RemovedSharedAttachRequest, because removal looks the request up in SharedAttachRequests, which
 * that call fills. GetSharedPatients and a successful removal both rebuild SharedPatients through
 * RefreshSharedPatients, so the grouped list mirrors SharedAttachRequests after either succeeds.
 * Each operation moves the inherited State through Loading and records failures in Error or
 * through SetErrorStateByException.
 */
using VelreTix.Common.Enums;
using VelreTix.Common.Resources;
using VelreTix.DomainModel;
using VelreTix.Services.Contracts;
using Splat;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;

namespace VelreTix.ViewModels.Patients
{
    public class PatientsSharedViewModel : ViewModelWithStateBase, IPatientsSharedViewModel
    {
        private readonly IPatientService _patientService;

        private ObservableCollection<PatientsSharedListItemViewModel> _sharedPatients;

        public PatientsSharedViewModel(IPatientService patientService = null)
        {
            // An injected service takes precedence; otherwise the one registered in the Splat
            // locator is used.
            _patientService = patientService ?? Locator.Current.GetService<IPatientService>();
        }

        /// <summary>
        /// Filled only by GetPatients, which replaces it with an empty list at the start of each
        /// call, so it stays empty on error or when the service returns no patients.
        /// </summary>
        public List<Patient> PatientsList { get; set; }

        public List<SharedAttachRequest> SharedAttachRequests { get; set; }

        public ObservableCollection<PatientsSharedListItemViewModel> SharedPatients
        {
            get { return _sharedPatients; }
            // Also raises HasSharedPatients, because that property is computed from this
            // collection and has no setter of its own to notify.
            set
            {
                _sharedPatients = value;
                OnPropertyChanged("SharedPatients");
                OnPropertyChanged("HasSharedPatients");
            }
        }

        public bool HasSharedPatients
        {
            get
            {
                return SharedPatients != null && SharedPatients.Count > 0;
            }
        }

        public async Task GetPatients()
        {
            State = ViewModelState.Loading;
            PatientsList = new List<Patient>();
            try
            {
                var patients = await _patientService.GetPatientList();

                // State becomes Loaded before the response status is checked, so Error and
                // Forbidden responses also end in Loaded, with Error set.
                State = ViewModelState.Loaded;
                if (patients != null && patients.ResponseStatus == VelreTixStatus.Error)
                {
                    Error = ViewModelError.CommunicationFailure;
                }

                // A Forbidden response sets Error to Unknown and leaves PatientsList empty.
                if (patients.ResponseStatus == VelreTixStatus.Forbidden)
                {
                    Error = ViewModelError.Unknown;
                }
                else if (patients.Model != null && patients.Model.Any())
                {
                    PatientsList.AddRange(patients.Model);
                }
            }
            catch (Exception ex)
            {
                SetErrorStateByException(ex);
            }
        }

        public async Task GetSharedPatients()
        {
            State = ViewModelState.Loading;
            try
            {
                // When offline, the method returns before any service call, leaving
                // SharedAttachRequests and SharedPatients as they were.
                if (!IsConnected())
                {
                    return;
                }

                var response = await _patientService.GetSharedPatients();

                // An Error status maps to CommunicationFailure; a null response or any other
                // non-Success status maps to Unknown. Both exit early and keep the previous lists.
                if (response != null && response.ResponseStatus == VelreTixStatus.Error)
                {
                    Error = ViewModelError.CommunicationFailure;
                    return;
                }
                else if (response == null || response.ResponseStatus != VelreTixStatus.Success)
                {
                    Error = ViewModelError.Unknown;
                    return;
                }
                
                // Entries from PendingSharedPatients are added before those from SharedPatients,
                // and that order carries into each patient's Users list during regrouping.
                SharedAttachRequests = new List<SharedAttachRequest>();

                if (response.Model.PendingSharedPatients != null && response.Model.PendingSharedPatients.Count > 0)
                {
                    SharedAttachRequests.AddRange(response.Model.PendingSharedPatients);
                }

                if (response.Model.SharedPatients != null && response.Model.SharedPatients.Count > 0)
                {
                    SharedAttachRequests.AddRange(response.Model.SharedPatients);
                }

                RefreshSharedPatients();

                State = ViewModelState.Loaded;
            }
            catch (Exception ex)
            {
                SetErrorStateByException(ex);
            }
        }

        public async Task<bool> RemovedSharedAttachRequest(long id)
        {
            var isSuccess = false;
            // Looks the request up in the list loaded by GetSharedPatients. Its status decides
            // whether the server call cancels a pending registration or revokes an existing share.
            var item = SharedAttachRequests.Find(s => s.ShrdAttchReqId == id);
            var isPending = item.StatusRsnId == VelreTixStatus.PendingRegistration;

            State = ViewModelState.Loading;

            try
            {
                if (!IsConnected())
                {
                    return false;
                }

                VelreTixStatus response;
                if (isPending)
                {
                    response = await _patientService.CancelPendingPatient(id);
                }
                else
                {
                    response = await _patientService.RevokeSharedPatient(id);
                }

                // An Error status sets CommunicationFailure; any other non-Success status falls
                // through and sets Unknown. Both leave the lists unchanged.
                if (response == VelreTixStatus.Error)
                {
                    Error = ViewModelError.CommunicationFailure;
                    return false;
                }

                isSuccess = response == VelreTixStatus.Success;

                if (isSuccess)
                {
                    // The request is removed locally and the list regrouped, with no reload; a
                    // patient whose last request is removed drops out of SharedPatients.
                    SharedAttachRequests.Remove(item);
                    RefreshSharedPatients();
                    State = ViewModelState.Success;
                }
                else 
                {
                    Error = ViewModelError.Unknown;
                }

                State = ViewModelState.Loaded;
            }
            catch (Exception ex)
            {
                SetErrorStateByException(ex);
                isSuccess = false;
            }

            return isSuccess;
        }

        private void RefreshSharedPatients()
        {
            // Distinct compares number and name together. Two requests for patient 7 named Ann
            // give one entry, but the same number with two different names would give two. Entries
            // are sorted by patient name.
            var patientIds = SharedAttachRequests
                .Select(p => new KeyValuePair<long, string>(p.PatientNum, p.PatientName))
                .Distinct()
                .OrderBy(p => p.Value);

            var sharedPatients = new List<PatientsSharedListItemViewModel>();
            // Filled with the patient name and then the invitee name to build each user's
            // automation name.
            var removeSharedPatientFormat = AppResources.AP_NAME_SHAR_BTN_REMOVE;

            foreach (var patient in patientIds)
            {
                // Deferred query; it is enumerated once, when the ObservableCollection below
                // copies it.
                var users = SharedAttachRequests
                    .Where(p => p.PatientNum == patient.Key)
                    .Select(u => new SharedUsersViewModel
                    {
                        Id = u.ShrdAttchReqId,
                        Name = u.InviteeFullName,
                        IsPending = u.StatusRsnId == VelreTixStatus.PendingRegistration,
                        AutomationPropertieName = string.Format(removeSharedPatientFormat, patient.Value, u.InviteeFullName)
                    });

                var sharedPatient = new PatientsSharedListItemViewModel(this)
                {
                    Id = patient.Key,
                    Name = patient.Value,
                    Users = new ObservableCollection<SharedUsersViewModel>(users)
                };

                sharedPatients.Add(sharedPatient);
            }

            // Assigning a new collection, rather than changing the old one, fires the setter's
            // notifications for SharedPatients and HasSharedPatients.
            SharedPatients = new ObservableCollection<PatientsSharedListItemViewModel>(sharedPatients);
        }
    }
}
