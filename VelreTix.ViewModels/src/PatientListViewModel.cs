/*
 * Loads the user's patients and pending shared-attach requests from IPatientService and merges
 * them into one sorted list of PatientListItemViewModel for binding. It also applies remove,
 * accept and reject actions to that list. GetAllPatients fills the two private lists _patients and
 * _pending, and UpdatePatientList rebuilds Patients from them. Every action therefore edits those
 * lists first and then calls UpdatePatientList to publish the result. RemovePatient,
 * AcceptInvitation and RejectInvitation look entries up in the lists with First, so GetAllPatients
 * must have run before them. Service status codes are turned into ViewModelError values, and
 * exceptions go either to SetErrorStateByException or to specific catch blocks.
 */
using VelreTix.Common.Enums;
using VelreTix.Common.Resources;
using VelreTix.Services;
using VelreTix.Services.Contracts;
using Splat;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using VelreTix.DomainModel;
using VelreTix.Services.Analytics;

namespace VelreTix.ViewModels
{
    public class PatientListViewModel : ViewModelWithStateBase
    {
        /// <summary>
        /// Resolved from the Splat locator when the constructor receives null, and used by every
        /// load and action method.
        /// </summary>
        private IPatientService _patientService;

        /// <summary>
        /// Patients owned or attached to the user. GetAllPatients replaces this list, RemovePatient
        /// removes from it and AcceptInvitation adds to it.
        /// </summary>
        private List<Patient> _patients;

        /// <summary>
        /// Pending shared-attach requests. AcceptInvitation moves an entry from here into
        /// _patients, and RejectInvitation drops it.
        /// </summary>
        private List<SharedAttachRequest> _pending;

        /// <summary>
        /// Backing store for Patients. It is replaced as a whole, never edited item by item, so the
        /// view picks up each change through the Patients change notification.
        /// </summary>
        private ObservableCollection<PatientListItemViewModel> _mixedPatients { get; set; }

        /// <summary>
        /// A null patientService falls back to the instance registered in Locator.Current, and the
        /// other two dependencies are passed on to the base class.
        /// </summary>
        public PatientListViewModel(IPatientService patientService = null, IAnalyticsService analyticsService = null, IDeviceService deviceService = null) : base(analyticsService, deviceService)
        {
            _patientService = patientService ?? Locator.Current.GetService<IPatientService>();
        }

        public ObservableCollection<PatientListItemViewModel> Patients
        {
            get
            {
                return _mixedPatients;
            }
            set
            {
                _mixedPatients = value;
                OnPropertyChanged(nameof(Patients));
            }
        }

        /// <summary>
        /// Returns an empty list, never null, on Forbidden, ServiceNotReached or any exception, and
        /// sets Error instead. Callers can therefore merge the result without null checks.
        /// </summary>
        private async Task<List<Patient>> GetPatients()
        {
            List<Patient> patients = new List<Patient>();

            try
            {
                GetPatientsResponse response = await this._patientService.GetPatientList();

                if (response != null && response.ResponseStatus == VelreTixStatus.ForbiddenResponse)
                {
                    this.Error = ViewModelError.Forbidden;
                    return patients;
                }

                if (response.ResponseStatus == VelreTixStatus.ServiceNotReached)
                {
                    this.Error = ViewModelError.Unknown;
                    return patients;
                }

                // A null or empty Model leaves the returned list empty, which is a normal result
                // and sets no error.
                if (response.Model != null && response.Model.Any())
                {
                    patients.AddRange(response.Model);
                }
            }
            catch (Exception ex)
            {
                SetErrorStateByException(ex);
            }

            return patients;
        }

        /// <summary>
        /// Uses the same status handling as GetPatients but for pending requests, and likewise
        /// always returns a list.
        /// </summary>
        private async Task<List<SharedAttachRequest>> GetPendingPatients()
        {
            List<SharedAttachRequest> patients = new List<SharedAttachRequest>();

            try
            {
                GetPendingPatientResponse response = await this._patientService.GetPendingPatientList();
                if(response.ResponseStatus == VelreTixStatus.ForbiddenResponse)
                {
                    this.Error = ViewModelError.Forbidden;
                    return patients;
                }

                if(response.ResponseStatus == VelreTixStatus.ServiceNotReached)
                {
                    this.Error = ViewModelError.Unknown;
                    return patients;
                }

                if (response.Model != null && response.Model.Count > 0)
                {
                    patients.AddRange(response.Model);
                }
            }
            catch(Exception ex)
            {
                SetErrorStateByException(ex);
            }          

            return patients;
        }

        /// <summary>
        /// Builds one item per patient and one per pending request, then sorts them by the rank
        /// from SortByPatientType and, within a rank, by Name. For example, Owner "Zoe" (rank 0)
        /// comes before Invited "Ann" (rank 2), and two Owners "Bo" and "Al" come out as Al, Bo.
        /// </summary>
        private List<PatientListItemViewModel> CreateMixedPatientList(List<Patient> patients, List<SharedAttachRequest> pending)
        {
            List<PatientListItemViewModel> mixed = new List<PatientListItemViewModel>();

            if (patients != null && patients.Count > 0)
            {
                mixed.AddRange(patients.Select(p => new PatientListItemViewModel(p, this)).ToList());
            }

            if (pending != null && pending.Count > 0)
            {
                mixed.AddRange(pending.Select(p => new PatientListItemViewModel(p, this)).ToList());
            }

            if (mixed.Count > 0)
            {
                mixed = mixed.OrderBy(p => SortByPatientType(p.PatientType)).ThenBy(p => p.Name).ToList 
                    ();
            }

            return mixed;
        }

        /// <summary>
        /// Called after every change to _patients or _pending. Assigning a new collection to
        /// Patients raises the property change, so the view rebinds to the rebuilt list.
        /// </summary>
        private void UpdatePatientList()
        {
            List<PatientListItemViewModel> mixed = CreateMixedPatientList(this._patients, this._pending);
            this.Patients = new ObservableCollection<PatientListItemViewModel>(mixed);
        }

        /// <summary>
        /// Gives each patient type its group position in the list: Owner 0, RecipeTransfered 1,
        /// Invited 2. Any other value gets 3, so types not listed here sort last.
        /// </summary>
        public static int SortByPatientType(PatientTypes patientType)
        {
            switch (patientType)
            {
                case PatientTypes.Owner: return 0;
                case PatientTypes.RecipeTransfered: return 1;
                case PatientTypes.Invited: return 2;
                default: return 3;
            }
        }

        /// <summary>
        /// Does nothing when offline. The two fetches run one after the other, and the list is
        /// rebuilt once, after both have finished. A failing fetch still yields an empty list for
        /// its part, so the other part is shown.
        /// </summary>
        public async Task GetAllPatients()
        {
            if (!IsConnected())
            {
                return;
            }

            State = ViewModelState.Working;
            this._patients = await this.GetPatients();
            this._pending = await this.GetPendingPatients();
            this.UpdatePatientList();
            State = ViewModelState.Normal;
        }

        /// <summary>
        /// The patient is removed locally only after the service reports Success. Then the Rx cache
        /// is refilled and the list rebuilt. Forbidden and every other status map to Forbidden or
        /// ActionFailed without touching _patients.
        /// </summary>
        public async Task RemovePatient(long patientNumber)
        {
            try
            {
                State = ViewModelState.Working;

                if (!IsConnected())
                {
                    return;
                }

                VelreTixStatus removeResult = await _patientService.RemovePatient(patientNumber);

                if(removeResult == VelreTixStatus.ForbiddenResponse)
                {
                    this.Error = ViewModelError.Forbidden;
                    return;
                }
                else if (removeResult == VelreTixStatus.Success)
                {
                    // First throws if the number is not in _patients. The general Exception catch
                    // below reports that as Unknown.
                    Patient patient = _patients.First(p => p.PatientNumber == patientNumber);
                    this._patients.Remove(patient);

                    TrackEvent(CategoryType.RxList, "Remove", null);

                    await RxListUtil.RefillRxCache();

                    UpdatePatientList();
                }
                else
                {
                    Error = ViewModelError.ActionFailed;
                }

                State = ViewModelState.Normal;
            }
            catch (VelreTixStatusException ex)
            {
                if (ex.Status == VelreTixStatus.ForbiddenResponse)
                {
                    this.Error = ViewModelError.Forbidden;
                }
                else
                {
                    this.Error = ViewModelError.ActionFailed;
                }
            }
            catch (UnauthorizedAccessException ex)
            {
                this.Log().Debug($"Unauthorized failed|EX:{ex.Message}");
                Error = ViewModelError.UnauthorizedAccessError;
            }
            catch (MaintenanceException ex)
            {
                this.Log().Debug($"Maintenance failed|EX:{ex.Message}");
                Error = ViewModelError.MaintenanceError;
            }
            catch (Exception ex)
            {
                this.Log().Debug($"An error occurred|EX:'{ex.Message}'");
                Error = ViewModelError.Unknown;
            }
        }

        /// <summary>
        /// On Success the request is moved out of _pending and the patient returned by the service
        /// is added to _patients. The Rx cache is then refilled and the list rebuilt.
        /// </summary>
        public async Task AcceptInvitation(long sharedRequestId)
        {
            try
            {
                State = ViewModelState.Working;

                if (!IsConnected())
                {
                    return;
                }

                // A null response, or Success without a model, is turned into a
                // VelreTixStatusException so that it is classified by the status mapping in the
                // catch block below.
                AddPatientResponse res = await _patientService.AcceptPendingPatient(sharedRequestId);
                if (res != null && res.ResponseStatus == VelreTixStatus.ForbiddenResponse)
                {
                    this.Error = ViewModelError.Forbidden;
                    return;
                }
                else if (res != null && res.ResponseStatus == VelreTixStatus.Success && res?.Model != null)
                {
                    // First throws if the id is not in _pending, and the general catch passes that
                    // exception to SetErrorStateByException.
                    SharedAttachRequest pa = _pending.First(p => p.ShrdAttchReqId == sharedRequestId);
                    _pending.Remove(pa);
                    this._patients.Add(res.Model);

                    TrackEvent(CategoryType.RxList, "Invite", "Accept");

                    await RxListUtil.RefillRxCache();
                    UpdatePatientList();
                }
                else
                {
                    throw new VelreTixStatusException(res?.ResponseStatus ?? VelreTixStatus.ServiceNotReached);
                }

                State = ViewModelState.Normal;
            }
            catch (VelreTixStatusException pRxEx)
            {
                if (pRxEx.Status == VelreTixStatus.ForbiddenResponse)
                {
                    this.Error = ViewModelError.Forbidden;
                    return;
                }

                // These three statuses are reported as RecordAlreadyAdded. Any other status
                // becomes ActionFailed, including the ServiceNotReached used for a null response
                // and the Success used when the model is missing.
                List<VelreTixStatus> recordAlreadyAdded = new List<VelreTixStatus>() {
                VelreTixStatus.ServerError,
                VelreTixStatus.InvalidToken,
                VelreTixStatus.NoRecordFound
                };
                this.Error = (recordAlreadyAdded.Contains(pRxEx.Status)) ? ViewModelError.RecordAlreadyAdded : ViewModelError.ActionFailed;
            }
            catch (Exception ex)
            {
                SetErrorStateByException(ex);
            }
        }

        /// <summary>
        /// Unlike accepting, declining only removes the request from _pending. No patient is added
        /// and the Rx cache is not refilled.
        /// </summary>
        public async Task RejectInvitation(long sharedRequestId)
        {
            try
            {
                State = ViewModelState.Working;

                if (!IsConnected())
                {
                    return;
                }

                VelreTixStatus res = await this._patientService.DeclinePendingPatient(sharedRequestId);
                if (res == VelreTixStatus.ForbiddenResponse)
                {
                    this.Error = ViewModelError.Forbidden;
                    return;
                }

                if (res == VelreTixStatus.Success)
                {
                    // First throws if the id is not in _pending, and the catch below passes that
                    // exception to SetErrorStateByException.
                    SharedAttachRequest pa = this._pending.First(p => p.ShrdAttchReqId == sharedRequestId);
                    this._pending.Remove(pa);

                    TrackEvent(CategoryType.RxList, "Invite", "Reject");
               
                    UpdatePatientList();
                }
                else
                {
                    Error = ViewModelError.ActionFailed;
                }

                State = ViewModelState.Normal;
               
            }
            catch (Exception ex)
            {
                SetErrorStateByException(ex);
            }
        }
    }
}
