/*
 * Extends the shared refill order result with lists of successful, warning and error refills. It
 * also adds two bindable properties that read and write straight through to PickupFacility. Only
 * those two setters raise PropertyChanged, and CallerMemberName supplies the property name.
 */
using VelreTix.SharedModel;
using System.Collections.Generic;
using System.ComponentModel;

namespace VelreTix.DomainModel
{
    public class RxRefillOrderResult : SharedModel.RxRefillOrderResult, INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// CallerMemberName fills propertyName with the calling setter's name, e.g. "StoreId". When
        /// there are no subscribers, nothing is raised.
        /// </summary>
        private void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        public List<RxRefill> SuccessfulRefills { get; set; }

        public List<RxRefill> WarningRefills { get; set; }

        public List<RxRefill> ErrorRefills { get; set; }
        
        public string ShoppingCenterName
        {
            // PickupFacility must be non-null before this property is read or written.
            get => PickupFacility.ShoppingCenterName;
            set
            {
                PickupFacility.ShoppingCenterName = value;
                NotifyPropertyChanged();
            }
        }
        
        public string StoreId
        {
            get => PickupFacility.FacilityID;
            set
            {
                PickupFacility.FacilityID = value;
                NotifyPropertyChanged();
            }
        }
    }
}
