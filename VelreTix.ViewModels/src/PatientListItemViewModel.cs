using VelreTix.Common.Enums;
using VelreTix.Common.Resources;
using VelreTix.DomainModel;
using System;
using System.Windows.Input;
using Xamarin.Forms;

namespace VelreTix.ViewModels
{
    /// <summary>
    /// Encapsulates methods and properties for the <see cref="PatientListView"/>.
    /// </summary>
    public class PatientListItemViewModel
    {
        #region Private Variables

        /// <summary>
        /// Invitation commands are forwarded to this parent list.
        /// </summary>
        private PatientListViewModel _parent { get; set; }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets/Sets the number of the <see cref="Patient"/>.
        /// Used to uniquely identify the <see cref="PatientListItemViewModel"/>.
        /// </summary>
        public long PatientNumber { get; set; }

        /// <summary>
        /// Gets/Sets the <see cref="ShrdAttchReqId"/> of the <see cref="SharedAttachRequest"/>.
        /// Used to uniquely identify the <see cref="PatientListItemViewModel"/>.
        /// </summary>
        public long? SharedRequestId { get; set; }

        /// <summary>
        /// Gets a value indicating if the <see cref="PatientListItemViewModel"/> is a new invitation.
        /// </summary>
        public bool IsPending => SharedRequestId != null;

        /// <summary>
        /// Gets/Sets the first and last name of the <see cref="Patient"/> or <see cref="SharedAttachRequest"/>.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Gets/Sets a value indicating if the <see cref="Patient"/> is a protected minor.
        /// </summary>
        public bool? IsProtectedMinor { get; set; }

        public bool? IsConFirmed { get; set; }

        public bool? HasPhone { get; set; }

        public bool? AllowPatientStatement { get; set; }

        /// <summary>
        /// Gets/Sets the <see cref="PatientTypes"/> of the <see cref="Patient"/> or <see cref="SharedAttachRequest"/>.
        /// </summary>
        public PatientTypes PatientType { get; set; }

        public bool? CustomerIsPrimary { get; set; }
                
        /// <summary>
        /// Gets the <see cref="ICommand"/> for accepting the invitation.
        /// </summary>
        public ICommand AcceptInvitationCommand { get; private set; }

        /// <summary>
        /// Gets the <see cref="ICommand"/> for rejecting the invitation.
        /// </summary>
        public ICommand RejectInvitationCommand { get; private set; }

        public string AutomationPropertieName { get; set; }

        #endregion

        #region Constructors

        /// <summary>
        /// Shared by both public constructors so every item gets commands that call back into the
        /// parent.
        /// </summary>
        private PatientListItemViewModel(PatientListViewModel parent)
        {
            _parent = parent;

            // The command parameter is the id passed in from the view, forwarded to the parent as
            // is.
            AcceptInvitationCommand =
                new Command<long>(async (id) => { await _parent.AcceptInvitation(id); });
            RejectInvitationCommand =
                new Command<long>(async (id) => { await _parent.RejectInvitation(id); });
        }

        /// <summary>
        /// Initializes <see cref="PatientListItemViewModel"/> with the mapped properties from
        /// the <see cref="Patient"/> object.
        /// </summary>
        /// <param name="patient">The <see cref="Patient"/> with which the <see cref="PatientListItemViewModel"/>
        /// will mimic and map properties from.</param>
        /// <param name="parent">Reference to <see cref="PatientListViewModel"/>.</param>
        public PatientListItemViewModel(Patient patient, PatientListViewModel parent) : this(parent)
        {
            Name = $"{patient.PatientFirstName} {patient.PatientLastName}";            
            // A null patient number or type leaves the default 0 or default PatientTypes value.
            if (patient.PatientNumber != null)
            {
                PatientNumber = (long) patient.PatientNumber;
            }
            if (patient.PatientType != null)
            {
                PatientType = (PatientTypes) patient.PatientType;
            }            

            IsConFirmed = patient.IsConFirmed;
            IsProtectedMinor = patient.IsProtectedMinor;
            HasPhone = patient.HasPhone;
            AllowPatientStatement = patient.AllowPatientStatement;
            CustomerIsPrimary = patient.CustomerIsPrimary;
            // Built after Name is set, because the automation name is formatted from it.
            AutomationPropertieName = string.Format(AppResources.AP_NAME_PAT_BTN_DTL, Name);
        }

        /// <summary>
        /// Initializes <see cref="PatientListItemViewModel"/> with the mapped properties from
        /// the <see cref="SharedAttachRequest"/> object.
        /// </summary>
        /// <param name="pending">The <see cref="SharedAttachRequest"/> with which the <see cref="PatientListItemViewModel"/>
        /// will mimic and map properties from.</param>
        /// <param name="parent">Reference to <see cref="PatientListViewModel"/>.</param>
        public PatientListItemViewModel(SharedAttachRequest pending, PatientListViewModel parent) : this(parent)
        {
            Name = pending.PatientName;
            PatientNumber = pending.PatientNum;
            PatientType = PatientTypes.Pending;
            SharedRequestId = pending.ShrdAttchReqId;
            AutomationPropertieName = string.Format(AppResources.AP_NAME_PAT_BTN_DTL, Name);
        }

        #endregion





    }
}
