/*
 * Presents one past order for display, holding its date, status, patients, payments, count and
 * cost, plus its pharmacy. Assigning Pharmacy rebuilds the delivery options from the pharmacy's
 * store initiative content through GetPharmacyDeliveryOptions. The formatted strings and Source
 * are recomputed on every read, and GetPharmacy copies the stored detail into a domain Pharmacy.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using VelreTix.DomainModel;
using VelreTix.Services.Contracts;
using VelreTix.SharedModel;

namespace VelreTix.ViewModels
{
    public class OrderHistoryItemViewModel : ViewModelWithStateBase
    {
        private PharmacyDetailModel _pharmacy;

        public long Id { get; set; }

        public DateTime? Date { get; set; }

        public PayStatus Status { get; set; }

        public ObservableCollection<CartPatientWithItemsViewModel> Patients { get; set; }

        public ObservableCollection<PharmacyDeliveryOptions> PharmacyDeliveryOptions { get; set; }

        /// <summary>
        /// Every assignment replaces PharmacyDeliveryOptions. A null pharmacy, or one with null or
        /// empty initiative content, leaves an empty collection rather than keeping the previous
        /// options.
        /// </summary>
        public PharmacyDetailModel Pharmacy
        {
            get => _pharmacy;
            set
            {
                _pharmacy = value;

                // Set Options
                List<PharmacyDeliveryOptions> options = new List<PharmacyDeliveryOptions>();
                if (_pharmacy?.StoreInitiativeContent?.Any() == true)
                {
                    options = GetPharmacyDeliveryOptions(_pharmacy.StoreInitiativeContent);
                }

                PharmacyDeliveryOptions = new ObservableCollection<PharmacyDeliveryOptions>(options);
                OnPropertyChanged(nameof(PharmacyDeliveryOptions));
            }
        }

        public List<OrderHistoryItemPaymentViewModel> PaymentSummaries { get; set; }

        public int Count { get; set; }

        public double Cost { get; set; }

        /// <summary>
        /// Day and month names follow the current culture, giving the full weekday, the abbreviated
        /// month and a two-digit day. A null Date gives an empty string.
        /// </summary>
        public string FormattedDate => Date?.ToString("dddd, MMM dd") ?? string.Empty;

        public string FormattedFullDate => Date?.ToString("MMM dd, yyyy, h:mm tt") ?? string.Empty;

        /// <summary>
        /// The culture is fixed to en-US so the currency symbol and separators do not follow the
        /// device. For example, a Cost of 1234.5 becomes "$1,234.50".
        /// </summary>
        public string Total => Cost.ToString("C2", new CultureInfo("en-US"));

        /// <summary>
        /// Gives the text in the form "City, State Zip". It is empty when either Pharmacy or its
        /// summary is null.
        /// </summary>
        public string FormattedPharmacy
        {
            get
            {
                if (Pharmacy?.PharmacySummary != null)
                {
                    return $"{Pharmacy.PharmacySummary.City}, {Pharmacy.PharmacySummary.State} {Pharmacy.PharmacySummary.Zip}";
                }

                return string.Empty;
            }
        }

        /// <summary>
        /// Copies the detail model field by field into a new domain Pharmacy. Missing hours or
        /// holiday lists become empty lists, a null ClosedFor becomes an empty string, and a null
        /// IsFavorite reads as false.
        /// </summary>
        public Pharmacy GetPharmacy()
        {
            return new Pharmacy()
            {
                PharmacySummary = new PharmacySummary()
                {
                    ShoppingCenterName = Pharmacy.PharmacySummary.ShoppingCenterName,
                    Address = Pharmacy.PharmacySummary.Address,
                    City = Pharmacy.PharmacySummary.City,
                    State = Pharmacy.PharmacySummary.State,
                    Zip = Pharmacy.PharmacySummary.Zip,
                    Phone = Pharmacy.PharmacySummary.Phone,
                    Fax = Pharmacy.PharmacySummary.Fax,
                    Latitude = Pharmacy.PharmacySummary.Latitude,
                    Longitude = Pharmacy.PharmacySummary.Longitude,
                    FacilityID = Pharmacy.PharmacySummary.FacilityID,
                    HoursOfOperation = Pharmacy.PharmacySummary.HoursOfOperation?.Select(h => new DomainModel.PharmacyTime()
                    {
                        ClosedFor = (h.ClosedFor ?? "").ToString(),
                        CloseTime = h.CloseTime,
                        Is24Hour = h.Is24Hour,
                        IsClosed = h.IsClosed,
                        OpenTime = h.OpenTime,
                    }).ToList() ?? new List<DomainModel.PharmacyTime>(),
                    Status = Pharmacy.PharmacySummary.Status,
                    ReplacementOfFacilityID = Pharmacy.PharmacySummary.ReplacementOfFacilityID,
                },
                SourceLatitude = Pharmacy.SourceLatitude,
                SourceLongitude = Pharmacy.SourceLongitude,
                DistanceInMilesFromLocation = Pharmacy.DistanceInMilesFromLocation,
                IsFavorite = Pharmacy.IsFavorite != null && (bool)Pharmacy.IsFavorite,
                SearchRange = 0,
                IsCloseDoor = Pharmacy.IsCloseDoor,
                HolidaySchedule = Pharmacy?.HolidaySchedule?
                    .Select(t => new DomainModel.HolidaySchedule()
                    {
                        HolidayID = t.HolidayID,
                        HolidayTitle = t.HolidayTitle,
                        HolidayDate = t.HolidayDate,
                    }).ToList() ?? new List<DomainModel.HolidaySchedule>(),
            };
        }

        /// <summary>
        /// Every read builds a fresh one-element collection holding a single map pin for the
        /// order's pharmacy. A missing latitude or longitude falls back to 0, and the subtitle puts
        /// the street address on its own line above "City, State Zip", separated by a CRLF break.
        /// </summary>
        public ObservableCollection<MapLocation> Source
        {
            get
            {
                List<MapLocation> source = new List<MapLocation>();
                source.Add(new MapLocation
                {
                    Id = Pharmacy.PharmacySummary.FacilityID,
                    Latitude = Pharmacy.PharmacySummary.Latitude.GetValueOrDefault(),
                    Longitude = Pharmacy.PharmacySummary.Longitude.GetValueOrDefault(),
                    StoreNumber = "Store #" + Pharmacy.PharmacySummary.FacilityID,
                    Phone = Pharmacy.PharmacySummary.Phone,
                    PinTitle = Pharmacy.PharmacySummary.ShoppingCenterName,
                    PinSubTitle = Pharmacy.PharmacySummary.Address + "\r\n" +
                                  Pharmacy.PharmacySummary.City + ", " +
                                  Pharmacy.PharmacySummary.State + " " +
                                  Pharmacy.PharmacySummary.Zip,
                });

                return new ObservableCollection<MapLocation>(source);
            }
        }

        /// <summary>
        /// Produces one entry per initiative key, in dictionary order. Each entry starts with a
        /// single blank, visible ContentOptions. That placeholder is replaced only for a key
        /// matching the DLV constant, ignoring case, and only if that key has at least one content
        /// entry in the current translator language. For example, keys "A" and DLV, where DLV holds
        /// two current-language entries and one in another language, give two options: "A" with one
        /// blank option and DLV with two.
        /// </summary>
        private List<PharmacyDeliveryOptions> GetPharmacyDeliveryOptions(Dictionary<string, List<Content>> storeInitiativeContent)
        {
            List<PharmacyDeliveryOptions> deliveryOptions = new List<PharmacyDeliveryOptions>();
            // The language is read once before the loop, so every initiative is filtered against
            // the same language.
            Common.Enums.Language currentLanguage = Common.Resources.Translator.CurrentLanguage;
            foreach (var storeInitiative in storeInitiativeContent)
            {
                List<ContentOptions> contentOptions = new List<ContentOptions>()
                {
                    new ContentOptions()
                    {
                        ResourceKey = string.Empty,
                        Text = string.Empty,
                        IsHidden = false,
                    },
                };

                // The null-or-empty test runs first so Equals is never called on null. Such keys
                // still get an entry with the blank placeholder.
                if (!string.IsNullOrEmpty(storeInitiative.Key) && storeInitiative.Key.Equals(Common.Constants.InitiativeContentConstants.DLV, StringComparison.OrdinalIgnoreCase))
                {
                    var deliveryDetailContentList = storeInitiative.Value.Where(l => l.Language == currentLanguage);
                    if (deliveryDetailContentList != null && deliveryDetailContentList.Any())
                    {
                        contentOptions = deliveryDetailContentList.Select(c => new ContentOptions()
                        {
                            ResourceKey = c.ResourceKey,
                            Text = c.Value,
                            IsHidden = c.IsHidden,
                        }).ToList();
                    }
                }

                deliveryOptions.Add(new PharmacyDeliveryOptions()
                {
                    Initiative = storeInitiative.Key,
                    ContentOptions = contentOptions,
                });
            }

            return deliveryOptions;
        }

        public OrderHistoryItemViewModel()
            : base(null, null)
        {
        }
    }

    public class PharmacyDeliveryOptions
    {
        public string Initiative { get; set; }

        public List<ContentOptions> ContentOptions { get; set; }
    }

    /// <summary>
    /// One piece of initiative content, holding the display text, its resource key and a hidden
    /// flag.
    /// </summary>
    public class ContentOptions
    {
        public string Text { get; set; }

        public string ResourceKey { get; set; }

        public bool IsHidden { get; set; }
    }
}
