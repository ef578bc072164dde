/*
 * Shows the summary of a refill order and submits it. The display properties read straight from
 * the wrapped Order, and PropertiesChanged raises notifications for all of them so the view
 * re-reads them after Order changes. SubmitRefill and GetAuthenticatedRxs both set State to
 * Loading and return null early when IsConnected is false. Failures in either method become error
 * state through SetErrorStateByException. Both services come from the constructor or, when
 * omitted, from Splat's Locator.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using VelreTix.Services.Contracts;
using Splat;
using VelreTix.Common.Enums;
using VelreTix.DomainModel;
using VelreTix.Model;
using VelreTix.Services;
using VelreTix.Services.Analytics;

namespace VelreTix.ViewModels
{
    public class RefillSummaryViewModel : RefillBaseViewModel
    {
        private readonly IRxService _rxService;
        private readonly IPatientService _patientService;

        public string PatientLastName => Order.PatientLastName;
        public string PickupTime { get; set; }
        public int PrescriptionCount => Order.Refills.Count;
        public Pharmacy Pharmacy => Order.Pharmacy;
        /// <summary>
        /// Computed on every read, so each access regroups Order.Refills from scratch.
        /// </summary>
        public IEnumerable<RefillConfirmationByNameViewModel> Prescriptions => GetPrescriptionsByName();

        public RefillSummaryViewModel(RefillOrderViewModel order, IRxService rxService = null, IPatientService patientService = null) 
            : base(order)
        {
            // Copied once here, so a later change to order.PromisedDateTime shows only if
            // PickupTime is set again.
            PickupTime = order.PromisedDateTime;
            // A null argument falls back to the instance registered in Splat's Locator, so tests
            // can pass their own services.
            _rxService = rxService ?? Locator.Current.GetService<IRxService>();
            _patientService = patientService ?? Locator.Current.GetService<IPatientService>();
        }

        /// <summary>
        /// These properties derive from Order and raise no notification of their own, so callers
        /// invoke this after changing the order.
        /// </summary>
        public void PropertiesChanged()
        {
            OnPropertyChanged(nameof(PatientLastName));
            OnPropertyChanged(nameof(PickupTime));
            OnPropertyChanged(nameof(Pharmacy));
            OnPropertyChanged(nameof(Prescriptions));
            OnPropertyChanged(nameof(PrescriptionCount));
        }

        public async Task<SubmitRefillOrderResponse> SubmitRefill()
        {
            State = ViewModelState.Loading;

            try
            {
                if (!IsConnected())
                    return null;

                var response =  await _rxService.RefillPrescriptions(Order);

                TrackEvent(CategoryType.AccountMyMeds, "Refill", "Submit");

                // This status also fails the Success check below, so it reaches the catch, where
                // Error is set again.
                if (response?.ResponseStatus == VelreTixStatus.AccountNotHoldOROwnerLevel)
                    Error = ViewModelError.PatientsNoHolderOrOwner;

                // A null response has no status and is thrown as GeneralPrescriptionRefillFailure.
                if (response?.ResponseStatus != VelreTixStatus.Success)
                    throw new VelreTixStatusException(response?.ResponseStatus ?? VelreTixStatus.GeneralPrescriptionRefillFailure);

                // Runs only after a successful submit, so a failed refill leaves the cache as it
                // was.
                await RxListUtil.RefillRxCache();

                State = ViewModelState.Loaded;

                return response;
            }
            catch (VelreTixStatusException pex)
            {
                // The holder/owner status keeps its specific error; every other status goes
                // through the generic handler.
                if (pex.Status == VelreTixStatus.AccountNotHoldOROwnerLevel)
                    Error = ViewModelError.PatientsNoHolderOrOwner;
                else
                    SetErrorStateByException(pex);
            }
            catch (Exception ex)
            {
                SetErrorStateByException(ex);
            }

            // Reached only after a caught exception, so callers get null both for failure and for
            // no connection.
            return null;
        }

        /// <summary>
        /// Loads patients first, then prescriptions, and flattens the refillable lists into one
        /// result. On success State returns to Default; any failure, including an empty patient or
        /// prescription list, yields an empty list, while no connection yields null.
        /// </summary>
        public async Task<List<AuthenticatedRefillSummaryViewModel>> GetAuthenticatedRxs()
        {
            try
            {
                State = ViewModelState.Loading;

                if (!IsConnected())
                    return null;

                var getPatientsResponse = await _patientService.GetPatientList();

                if (getPatientsResponse?.ResponseStatus == VelreTixStatus.AccountNotHoldOROwnerLevel)
                    Error = ViewModelError.PatientsNoHolderOrOwner;

                // A null or empty patient list counts as failure; the exception message is just
                // the status text.
                if (getPatientsResponse?.ResponseStatus != VelreTixStatus.Success ||
                    getPatientsResponse.Model?.Any() != true)
                    throw new Exception($"{getPatientsResponse?.ResponseStatus}");

                var response = await _rxService.GetPrescriptions();
                if (response?.ResponseStatus != VelreTixStatus.Success || response.Model?.Any() != true)
                    throw new Exception($"{response?.ResponseStatus}");

                // A list is kept when at least one item is refillable, and then all its items are
                // kept; a list of three with one refillable maps all three.
                var getRxsResult = response.Model.Where(list => list != null && (list.RxList?.Any(rx => rx.IsRefillable == true) ?? false))
                                                 .Select(list => list.RxList);

                var result = new List<AuthenticatedRefillSummaryViewModel>();

                foreach (var list in getRxsResult)
                {
                    // Each pass concatenates onto the previous result and copies it into a new
                    // list.
                    result = result.Concat(list.Select(rx => MapRxToRefillModel(rx, getPatientsResponse.Model))).ToList();
                }

                State = ViewModelState.Default;

                return result;
            }
            catch (Exception ex)
            {
                SetErrorStateByException(ex);
            }

            return new List<AuthenticatedRefillSummaryViewModel>();
        }

        private AuthenticatedRefillSummaryViewModel MapRxToRefillModel(RxSummaryItemModel item, List<Patient> patients)
        {
            // Patient is null when no PatientNumber matches, and is passed on as null.
            var patient = patients.FirstOrDefault(p => p.PatientNumber == item.PatientNumber);

            // A prescription with no status is treated as ReadyForPickup.
            var rxModel = RxViewModel.MapSummaryModel(item, item.Status ?? PrescriptionStatus.ReadyForPickup, patient);

            return new AuthenticatedRefillSummaryViewModel(rxModel, 1);
        }

        private IEnumerable<RefillConfirmationByNameViewModel> GetPrescriptionsByName()
        {
            // The group key is "First Last", or only the last name when the first is empty, so
            // "Ann Lee" and "Lee" form separate groups.
            var rxByNames = Order.Refills.GroupBy(rx => $"{(!string.IsNullOrEmpty(rx.PatientFirstName) ? $"{rx.PatientFirstName} " : string.Empty)}{rx.PatientLastName}")
                          .Select(rx => new RefillConfirmationByNameViewModel
                          {
                              Name = rx.Key,
                              RxNumbers = rx.Select(r => new RefillConfirmationItemViewModel
                              {
                                  PrescriptionNumber = r.PrescriptionNumber,
                                  MedicationName = r.MedicationName
                              })
                          });

            // The query is deferred and reruns each time it is enumerated.
            return rxByNames;
        }
    }
}
