/*
 * Implements IRegistrationService by answering every call with a Success response after a fixed
 * 200 ms delay, or with ApiConnectionException when built with throwException set.
 * CreateRegistration hands out a register token and three contact choices, and
 * SubmitRegistrationPin returns a profile carrying the same token. The other calls report Lock 0
 * or Model 0. AttachRegistration echoes the caller's token value; no other method reads its input.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using VelreTix.DomainModel;
using VelreTix.Services;

namespace VelreTix.Mocks
{
    public class RegistrationServiceMock : IRegistrationService
    {
        bool _throw;
        /// <summary>
        /// Fixed at 200 ms; the constructor offers no way to change it.
        /// </summary>
        int _delay = 200;
        /// <summary>
        /// Returned by both CreateRegistration and SubmitRegistrationPin, so a caller carrying the
        /// token from the first call into later ones sees matching values.
        /// </summary>
        string _registerToken = "1234";

        public RegistrationServiceMock(bool throwException = false)
        {
            _throw = throwException;
        }

        /// <summary>
        /// Returns the caller's registerToken.Value rather than _registerToken, so the attached
        /// model reflects whatever token was passed in; PatientNum is fixed at 1.
        /// </summary>
        public async Task<AttachRegistrationResponseModel> AttachRegistration(RegisterTokenModel registerToken)
        {
            // The delay is awaited before the throw check, so a throwing instance fails only after
            // 200 ms, unlike the pharmacy service, which throws at once.
            await Task.Delay(_delay);
            if (_throw)
            {
                throw new ApiConnectionException("Mock ApiConnectionException!");
            }

            return new AttachRegistrationResponseModel()
            {
                ResponseStatus = VelreTixStatus.Success,
                Model = new AttachRegistrationModel()
                {
                    Phone = "5555550191",
                    RegisterToken = registerToken.Value,
                    PatientNum = 1
                }
            };
        }

        public async Task<RegisterCompleteModelResponse> CompleteRegistration(RegisterTokenModel registerToken)
        {
            await Task.Delay(_delay);
            if (_throw)
            {
                throw new ApiConnectionException("Mock ApiConnectionException!");
            }

            // Both CompleteRegistration and RegisterPhone answer with Model 0 whatever they are
            // given.
            return new RegisterCompleteModelResponse()
            {
                ResponseStatus = VelreTixStatus.Success,
                Model = 0
            };
        }

        public async Task<RegistrationResponseModel> ConfirmRegistration(RegisterCommunicationModel model)
        {
            await Task.Delay(_delay);
            if (_throw)
            {
                throw new ApiConnectionException("Mock ApiConnectionException!");
            }

            return new RegistrationResponseModel()
            {
                Lock = 0,
                ResponseStatus = VelreTixStatus.Success
            };
        }

        /// <summary>
        /// The three items carry tokens "1" to "3": the first two have IsSms true, and the third
        /// has both IsSms and IsEcms false. A caller choosing by these flags therefore sees two SMS
        /// choices and one that is neither.
        /// </summary>
        public async Task<CreateRegistrationResponseModel> CreateRegistration(RegisterModel model)
        {
            await Task.Delay(_delay);
            if (_throw)
            {
                throw new ApiConnectionException("Mock ApiConnectionException!");
            }

            return new CreateRegistrationResponseModel()
            {
                ResponseStatus = VelreTixStatus.Success,
                Model = new CreateRegistrationModel()
                {
                    RegisterToken = _registerToken,
                    CommunicationItems = new List<RegistrationCommunicationItemModel>()
                    {
                        new RegistrationCommunicationItemModel()
                        {
                            CommunicationToken = "1", MaskedCommunicationText = "(555)-xxx-xx91", IsEcms = false, IsSms = true
                        },
                        new RegistrationCommunicationItemModel()
                        {
                            CommunicationToken = "2", MaskedCommunicationText = "(555)-xxx-xx60", IsEcms = false, IsSms = true
                        },
                        new RegistrationCommunicationItemModel()
                        {
                            CommunicationToken = "3", MaskedCommunicationText = "jan****@mai***.example", IsEcms = false, IsSms = false
                        }
                    }
                }
            };
        }

        public async Task<RegisterCompleteModelResponse> RegisterPhone(RegisterAddPhoneModel model)
        {
            await Task.Delay(_delay);
            if (_throw)
            {
                throw new ApiConnectionException("Mock ApiConnectionException!");
            }
            return new RegisterCompleteModelResponse()
            {
                ResponseStatus = VelreTixStatus.Success,
                Model = 0
            };
        }

        public async Task<RegistrationResponseModel> ResendRegistrationPin(RegisterTokenModel registerToken)
        {
            await Task.Delay(_delay);
            if (_throw)
            {
                throw new ApiConnectionException("Mock ApiConnectionException!");
            }
            return new RegistrationResponseModel()
            {
                Lock = 0,
                ResponseStatus = VelreTixStatus.Success
            };
        }

        /// <summary>
        /// Lock stays 0, and the returned profile carries _registerToken whatever the submitted
        /// model contains.
        /// </summary>
        public async Task<SubmitRegistrationResponseModel> SubmitRegistrationPin(RegisterCommunicationConfirmationModel model)
        {
            await Task.Delay(_delay);
            if (_throw)
            {
                throw new ApiConnectionException("Mock ApiConnectionException!");
            }

            return new SubmitRegistrationResponseModel()
            {
                ResponseStatus = VelreTixStatus.Success,
                Model = new RegisterAttachModel()
                {
                    Email = "jane.doe@mail.example",
                    FirstName = "Jane",
                    LastName = "Doe",
                    IsSelfRelation = true,
                    Zip = "33813",
                    RegisterToken = _registerToken,
                    IsEcms = false
                },
                Lock = 0
            };
        }
    }
}
