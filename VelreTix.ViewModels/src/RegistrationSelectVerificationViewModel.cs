/*
 * Lets the user pick one of the communication channels offered in a CreateRegistrationModel and
 * submits that choice to confirm registration. The constructor maps the model's items into item
 * view models that point back to this instance, and it throws when there are none. SelectItem
 * marks every item whose CommunicationToken matches and stores the chosen item in
 * SelectedVerificationType, whose required rule IsValid checks. SubmitVerification pairs the
 * register token with the chosen token and returns the service response.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using VelreTix.Common.Enums;
using VelreTix.Common.Exceptions;
using VelreTix.Common.Resources;
using VelreTix.DomainModel;
using VelreTix.Helpers;
using VelreTix.Services;
using VelreTix.Services.Analytics;
using VelreTix.Services.Contracts;
using VelreTix.ViewModels.Validation;
using VelreTix.ViewModels.ValidationRules;
using VelreTix.Common;
using Splat;

namespace VelreTix.ViewModels
{
    public class RegistrationSelectVerificationViewModel : ViewModelWithStateBase
    {
        private readonly IRegistrationService _registrationService;
        private List<RegistrationCommunicationItemViewModel> _verificationTypes;
        /// <summary>
        /// Kept so SubmitVerification can read RegisterToken at submit time.
        /// </summary>
        private readonly CreateRegistrationModel _model;

        public List<RegistrationCommunicationItemViewModel> VerificationTypes
        {
            get { return _verificationTypes; }
            set { _verificationTypes = value; OnPropertyChanged(nameof(VerificationTypes)); }
        }

        public ValidatableObject<RegistrationCommunicationItemViewModel> SelectedVerificationType { get; set; }

        public RegistrationSelectVerificationViewModel(CreateRegistrationModel model, IRegistrationService registrationService = null)
        {
            _model = model;
            _registrationService = registrationService ?? Locator.Current.GetService<IRegistrationService>();

            // Runs before InitValidation; a null model or an empty item list throws
            // ArgumentException out of the constructor.
            this.VerificationTypes = MapViewModels(model?.CommunicationItems);

            InitValidation();
        }

        private void InitValidation()
        {
            SelectedVerificationType = new ValidatableObject<RegistrationCommunicationItemViewModel> { Value = null };
            SelectedVerificationType.Validations.Add(new RequiredRule<RegistrationCommunicationItemViewModel>
            { ValidationMessageKey = ViewModelError.RequiredFieldNotSelected });
        }

        private List<RegistrationCommunicationItemViewModel> MapViewModels(List<RegistrationCommunicationItemModel> items)
        {
            if (items == null || !items.Any())
            {
                throw new ArgumentException(nameof(items));
            }

            // Each item gets a new model holding the four copied fields, Parent set to this
            // instance, and starts unselected.
            return items.Select(t => new RegistrationCommunicationItemViewModel
            {
                Model = new RegistrationCommunicationItemModel { CommunicationToken = t.CommunicationToken, IsEcms = t.IsEcms, IsSms = t.IsSms, MaskedCommunicationText = t.MaskedCommunicationText },
                Parent = this,
                IsSelected = false
            }).ToList();
        }

        public void SelectItem(RegistrationCommunicationItemViewModel item)
        {
            foreach (var patient in this.VerificationTypes)
            {
                // Selection compares tokens, not references, so every item sharing the chosen
                // token shows as selected.
                patient.IsSelected = patient.Model.CommunicationToken == item.Model.CommunicationToken;
            }
            SelectedVerificationType.Value = item;
            // Raised by hand because assigning Value on the ValidatableObject does not pass
            // through this class's property setters.
            OnPropertyChanged(nameof(SelectedVerificationType));
            OnPropertyChanged(nameof(VerificationTypes));
        }

        public bool IsValid()
        {
            return this.SelectedVerificationType.Validate();
        }

        public async Task<RegistrationResponseModel> SubmitVerification()
        {
            // Needs a selected item: with a null Value, reading Model here throws, so IsValid
            // should pass first.
            var model = new RegisterCommunicationModel
            {
                RegisterToken = _model.RegisterToken,
                CommunicationToken = SelectedVerificationType.Value.Model.CommunicationToken
            };
            return await _registrationService.ConfirmRegistration(model);
        }
    }
}
