using System.Collections.Generic;
using VelreTix.DomainModel;
using Xamarin.Forms;

namespace VelreTix.ViewModels
{
    /// <summary>
    /// How a pharmacy search is shown and what choosing a pharmacy does: the button on each row,
    /// the page to return to, and which pharmacies the list keeps.
    /// </summary>
    public class PharmacyConfigViewModel
    {
        public bool UseButton { get; set; }

        public string ButtonText { get; set; }

        public Command<Pharmacy> Command { get; set; }

        public Page Referrer { get; set; }

        public bool WithinRefillFlow { get; set; }

        public bool ShowCloseDoor { get; set; } = true;

        public HashSet<string> IncludedStoreNumbers { get; set; }

        public List<string> ExcludedStoreNumbers { get; set; }
    }
}
