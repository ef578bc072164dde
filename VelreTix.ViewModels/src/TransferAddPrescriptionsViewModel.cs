/*
 * Lists the photo and manual prescriptions of a transfer order and lets the user add or remove
 * either kind. Each change raises notifications so the list and the add-another flag are read
 * again. PrescriptionList is rebuilt from Order on every read. It wraps each item in a
 * TransferAddPrescriptionViewModel that carries its parent, the item and a 1-based position.
 */
using VelreTix.Common.Enums;
using VelreTix.DomainModel;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace VelreTix.ViewModels
{
    public class TransferAddPrescriptionsViewModel : TransferBaseViewModel
    {
        public static int MAXIMUM_RX_COUNT = 5;

        public ObservableCollection<TransferAddPrescriptionViewModel> PrescriptionList
        {
            get
            {
                var photoRxs = ConvertViewModel(Order.PhotoRxs);
                // Manual items continue the numbering after photos. With two photos and three
                // manual entries, the positions are 1, 2, then 3, 4, 5.
                var manualRxs = ConvertViewModel(Order.ManualRxs, photoRxs.Count());
                return new ObservableCollection<TransferAddPrescriptionViewModel>(photoRxs.Concat(manualRxs));
            }
        }

        /// <summary>
        /// True while either list holds fewer than MAXIMUM_RX_COUNT items. For example, five photos
        /// and no manual entries still gives true.
        /// </summary>
        public bool IsAddAnotherEnabled => Order.PhotoRxs.Count < MAXIMUM_RX_COUNT || Order.ManualRxs.Count < MAXIMUM_RX_COUNT;

        public TransferAddPrescriptionsViewModel(RxTransfer order) : base(order)
        {
            Order = order;
        }

        /// <summary>
        /// Valid when at least one photo or manual prescription exists.
        /// </summary>
        public bool IsValid()
        {
            return PrescriptionList.Any();
        }

        public void AddManualPrescription(RxTransferRequestDetail rx)
        {
            Order.ManualRxs.Add(rx);
            OnPropertyChanged(nameof(PrescriptionList));
            OnPropertyChanged(nameof(IsAddAnotherEnabled));
        }

        public void RemoveManualPrescription(RxTransferRequestDetail rx)
        {
            Order.ManualRxs.Remove(rx);
            OnPropertyChanged(nameof(PrescriptionList));
            OnPropertyChanged(nameof(IsAddAnotherEnabled));
        }

        public void AddPhotoPrescription(byte[] photo)
        {
            // The bytes are copied into a list on the new image entry. A null photo makes ToList
            // throw.
            Order.PhotoRxs.Add(new RxTransferRequestImage
            {
                Image = photo.ToList()
            });
            OnPropertyChanged(nameof(PrescriptionList));
            OnPropertyChanged(nameof(IsAddAnotherEnabled));
        }

        public void RemovePhotoPrescription(RxTransferRequestImage photo)
        {
            Order.PhotoRxs.Remove(photo);
            OnPropertyChanged(nameof(PrescriptionList));
            OnPropertyChanged(nameof(IsAddAnotherEnabled));
        }

        /// <summary>
        /// The start argument shifts the positions so numbering can continue from an earlier list.
        /// The result is lazy and is evaluated each time it is enumerated.
        /// </summary>
        private IEnumerable<TransferAddPrescriptionViewModel> ConvertViewModel<T>(List<T> list, int start = 0)
        {
            return list.Select((t, i) => new TransferAddPrescriptionViewModel(this, t, start + i + 1));
        }
    }

    /// <summary>
    /// Row item for PrescriptionList. Item is either a photo image or a manual detail, and
    /// ShowImage tells which.
    /// </summary>
    public class TransferAddPrescriptionViewModel
    {
        public TransferAddPrescriptionsViewModel Parent { get; set; }
        public object Item { get; set; }
        public int IndexValue { get; set; }
        public bool ShowImage => Item is RxTransferRequestImage;

        public TransferAddPrescriptionViewModel(TransferAddPrescriptionsViewModel parent, object item, int indexValue)
        {
            Parent = parent;
            Item = item;
            IndexValue = indexValue;
        }
    }

}
