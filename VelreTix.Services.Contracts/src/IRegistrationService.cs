/*
 * Registration steps whose request and response types match the registration calls of
 * IVelreTixApiEndPoints; ResendRegistrationPin matches ConfirmRegistrationResend and RegisterPhone
 * matches PhoneRegistration. Unlike those endpoints, no method here takes an Authorization token.
 */
using System.Threading.Tasks;
using VelreTix.DomainModel;

namespace VelreTix.Services.Contracts
{
    public interface IRegistrationService
    {
        Task<AttachRegistrationResponseModel> AttachRegistration(RegisterTokenModel registerToken);

        Task<RegisterCompleteModelResponse> CompleteRegistration(RegisterTokenModel registerToken);

        Task<RegistrationResponseModel> ConfirmRegistration(RegisterCommunicationModel model);

        Task<CreateRegistrationResponseModel> CreateRegistration(RegisterModel model);

        Task<RegisterCompleteModelResponse> RegisterPhone(RegisterAddPhoneModel model);

        Task<RegistrationResponseModel> ResendRegistrationPin(RegisterTokenModel registerToken);

        Task<SubmitRegistrationResponseModel> SubmitRegistrationPin(RegisterCommunicationConfirmationModel model);
    }
}
