using System;
using System.Linq;
using System.Threading.Tasks;
using VelreTix.Common.Enums;
using VelreTix.DomainModel;
using VelreTix.Services.Contracts;

namespace VelreTix.ViewModels
{
    /// <summary>
    /// Adds the patient a prescription belongs to, from its Rx number typed or scanned, once the
    /// user has certified being that patient or their guardian.
    /// </summary>
    public class AddPatientViewModel : AddPatientBaseViewModel
    {
        public AddPatientViewModel(IPatientService patientService = null, IScannerService scannerService = null) : base(patientService, scannerService)
        {
        }

        /// <summary>
        /// Both fields are validated and the first error is shown; a status other than success is
        /// mapped to its add-patient message.
        /// </summary>
        public override async Task AddPatient()
        {
            var isPrescriptionValid = Prescription.Validate();

            if (!CertifySelfOrGaurdian.Validate() || !isPrescriptionValid)
            {
                Error = Prescription.Errors.Concat(CertifySelfOrGaurdian.Errors).First();
                return;
            }

            State = ViewModelState.Loading;

            try
            {
                if (!IsConnected())
                    return;

                var response = await _patientService.AddPatientByRx(Prescription.Value);

                if (response == null)
                    throw new Exception("No response returned.");

                if (response.ResponseStatus != VelreTixStatus.Success)
                {
                    Error = GetViewModelErrorByStatus(response.ResponseStatus);
                    return;
                }

                _patientResponse = response.Model;
                State = ViewModelState.Complete;
            }
            catch (Exception ex)
            {
                SetErrorStateByException(ex);
            }
        }
    }
}
