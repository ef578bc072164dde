using VelreTix.DomainModel;
using VelreTix.Services.Analytics;
using VelreTix.Services.Contracts;

namespace VelreTix.ViewModels
{
    /// <summary>
    /// One pharmacy row of a search: the pharmacy (with its distance), its favourite mark and
    /// whether it is a close-door pharmacy.
    /// </summary>
    public class PharmacyDetailViewModel : ViewModelWithStateBase
    {
        private readonly IUserService _userService;

        public Pharmacy Pharmacy { get; }

        public PharmacyConfigViewModel Config { get; }

        public bool IsNotCloseDoor => Pharmacy.IsNotCloseDoor;

        public double? DistanceInMiles => Pharmacy.DistanceInMilesFromLocation;

        /// <summary>
        /// Kept on the pharmacy itself, so the list and the map read the same mark.
        /// </summary>
        public bool IsFavorite
        {
            get { return Pharmacy.IsFavorite; }
            set
            {
                Pharmacy.IsFavorite = value;
                OnPropertyChanged();
            }
        }

        public bool IsFavoriteEnabled => _userService?.IsAuthenticated() == true;

        public PharmacyDetailViewModel(Pharmacy pharmacy, PharmacyConfigViewModel config, IDeviceService deviceService, IAnalyticsService analyticsService, IUserService userService) : base(analyticsService, deviceService)
        {
            Pharmacy = pharmacy;
            Config = config;
            _userService = userService;
        }
    }
}
