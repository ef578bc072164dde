/*
 * Holds a patient's number, name, type and prescription numbers together with a selection flag.
 * Setting the flag raises change notices both for the flag itself and for the translated
 * accessibility name that is derived from it.
 */
using System.Collections.Generic;
using VelreTix.Common.Resources;
using VelreTix.DomainModel;
using VelreTix.Services;

namespace VelreTix.ViewModels
{
    public class AcknowledgementPatientViewModel : ViewModelWithStateBase
    {
        bool _isSelected;

        public AcknowledgementPatientViewModel() : base(null, null)
        {
        }

        public long PatientNumber { get; set; }
        public string PatientName { get; set; }
        public PatientTypes PatientType { get; set; }
        public List<string> PrescriptionNumbers { get; set; }
        /// <summary>
        /// Hides the base member with new. The text key switches on IsSelected and is looked up
        /// again on every read.
        /// </summary>
        public new string AutomationPropertiesName => IsSelected ? Translator.GetText("APP_NAME_DCL_SGN_CHK_HIPAA") : Translator.GetText("APP_NAME_ACCPT_SGN_CHK_HIPAA");

        public bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                _isSelected = value;
                OnPropertyChanged();
                // This notice is needed because AutomationPropertiesName has no setter of its own;
                // without it, bindings would keep showing the old label.
                OnPropertyChanged(nameof(AutomationPropertiesName));
            }
        }
    }
}
