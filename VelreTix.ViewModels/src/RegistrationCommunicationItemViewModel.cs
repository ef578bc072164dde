/*
 * Holds one selectable communication option in the registration verification list, and leaves the
 * selection logic to its Parent.
 */
using System.Windows.Input;
using VelreTix.DomainModel;
using Xamarin.Forms;

namespace VelreTix.ViewModels
{
    public class RegistrationCommunicationItemViewModel : ViewModelWithStateBase
    {
        private bool _isSelected;

        public bool IsSelected
        {
            get => _isSelected;
            set
            {
                _isSelected = value;
                OnPropertyChanged();
            }
        }

        public RegistrationSelectVerificationViewModel Parent { get; set; }
        public RegistrationCommunicationItemModel Model { get; set; }

        /// <summary>
        /// Builds a new Command on every read; Parent must be set before it runs.
        /// </summary>
        public ICommand SelectCommand => new Command(() => Parent.SelectItem(this));
    }
}
