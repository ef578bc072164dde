/*
 * Implements IPharmacyService without any remote call: every search waits the configured delay and
 * answers with a Success response built from an in-memory set of nine pharmacies. Three
 * constructor settings shape all calls: the delay in milliseconds, a flag that makes the pharmacy
 * builder return null instead of the list, and a flag that makes every search throw
 * ApiConnectionException before doing anything else. GetMockPharmacies is rebuilt on each call. It
 * takes its hours from GetShedule, or from the 24-hour and closed-day variants derived from it,
 * and its holidays from GetHolidays, so opening hours are always relative to the current day.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using VelreTix.DomainModel;
using VelreTix.Services;

namespace VelreTix.Mocks
{
    public class PharmacyServiceMock : IPharmacyService
    {
        /// <summary>
        /// Milliseconds awaited by every search through Task.Delay, default 250; zero lets searches
        /// finish with no pause, -1 waits forever, and any other negative value makes Task.Delay
        /// throw ArgumentOutOfRangeException.
        /// </summary>
        int _defaultDelay;
        /// <summary>
        /// When true, GetMockPharmacies returns null, which leaves SearchPharmacyByFacilityId with
        /// a null Model and the location and text searches with null Models.
        /// </summary>
        bool _returnEmpty;
        /// <summary>
        /// When true, each public search throws ApiConnectionException as its first step, so no
        /// delay is awaited and no data is built.
        /// </summary>
        bool _throw;

        /// <summary>
        /// Defaults give a 250 ms delay, the full list and no exception; nothing else in the class
        /// assigns these fields, so the settings hold for the instance's lifetime.
        /// </summary>
        public PharmacyServiceMock(int defaultDelay = 250, bool returnEmpty = false, bool throwException = false)
        {
            _defaultDelay = defaultDelay;
            _returnEmpty = returnEmpty;
            _throw = throwException;
        }

        /// <summary>
        /// The id is not used to find a pharmacy: the answer is always the second built entry
        /// (index 1, FacilityID "1234", Status "Closed"), and the id only matters for the
        /// close-door override below.
        /// </summary>
        public async Task<GetPharmacyDetailResponse> SearchPharmacyByFacilityId(string id)
        {
            // Checked before the delay, so a throwing instance fails at once rather than after
            // _defaultDelay.
            if (_throw)
            {
                throw new ApiConnectionException("Mock ApiConnectionException!");
            }
            await Task.Delay(_defaultDelay);

            // The null-conditional index gives a null Model instead of throwing when
            // GetMockPharmacies returns null in empty mode; with data, index 1 is the store whose
            // Status is "Closed".
            var response = new GetPharmacyDetailResponse()
            {
                ResponseStatus = VelreTixStatus.Success,
                Model = GetMockPharmacies()?[1]
            };

            // Only the exact string "3212" sets IsCloseDoor: id "3212" returns the Closed store
            // marked close-door, while "1234" (that store's own FacilityID) returns it unmarked.
            // The null check covers empty mode, and because the object is freshly built, later
            // calls see IsCloseDoor false again.
            if (id == "3212" && response.Model != null)
            {
                response.Model.IsCloseDoor = true;
            }

            return response;
        }

        /// <summary>
        /// Returns every built pharmacy whose FacilityID appears in ids, in built order rather than
        /// the order of ids. Matching is exact ordinal string equality through List.Contains, so
        /// "95" misses FacilityID "0095". For example, ids ["101", "2"] yields the 24 HOUR STORE,
        /// then the FAV STORE. Repeated ids do not repeat results, because the filter walks the
        /// pharmacies, not the ids.
        /// </summary>
        public async Task<GetPharmacyListResponse> SearchPharmacyByFacilityIdList(System.Collections.Generic.List<string> ids)
        {
            if (_throw)
            {
                throw new ApiConnectionException("Mock ApiConnectionException!");
            }

            // The filter runs before the await; ids matching no FacilityID are dropped, and if
            // none match, Models is an empty list rather than null.
            var pharmacies = GetMockPharmacies().Where(p => ids.Contains(p.PharmacySummary.FacilityID)).ToList();
            await Task.Delay(_defaultDelay);

            return new GetPharmacyListResponse()
            {
                Models = pharmacies,
                ResponseStatus = VelreTixStatus.Success
            };
        }

        /// <summary>
        /// Latitude and longitude are not read: the full list comes back in built order.
        /// DistanceInMilesFromLocation holds fixed builder values, not distances from the given
        /// point, so results are not sorted by distance (0.0, 6.0, 8.7, 10.2, 0.0, 0.0, 0.0, 12.7,
        /// 4).
        /// </summary>
        public async Task<GetPharmacyListResponse> SearchPharmacyByLocation(double latitude, double longitude)
        {
            if (_throw)
            {
                throw new ApiConnectionException("Mock ApiConnectionException!");
            }
            
            await Task.Delay(_defaultDelay);

            return new GetPharmacyListResponse()
            {
                Models = GetMockPharmacies(),
                ResponseStatus = VelreTixStatus.Success
            };
        }

        /// <summary>
        /// searchText is not read; the answer matches the location search: the full nine-entry
        /// list, or null in empty mode.
        /// </summary>
        public async Task<GetPharmacyListResponse> SearchPharmacyBySearchText(string searchText)
        {
            if (_throw)
            {
                throw new ApiConnectionException("Mock ApiConnectionException!");
            }
            await Task.Delay(_defaultDelay);

            return new GetPharmacyListResponse()
            {
                Models = GetMockPharmacies(),
                ResponseStatus = VelreTixStatus.Success
            };
        }

        /// <summary>
        /// Builds a new list of nine pharmacies on each call, so callers may change the returned
        /// objects without affecting later calls; returns null, not an empty list, when
        /// _returnEmpty is set. Entries vary by one trait each, such as close-door, Closed status,
        /// a 24-hour or closed first day, favorite, or a long name. Two pairs share coordinates,
        /// and the last entry has no address fields.
        /// </summary>
        List<Pharmacy> GetMockPharmacies()
        {
            // Declared before the empty check, this is the Status string shared by every entry
            // except the Closed store at index 1.
            var open = "Open";
            if (_returnEmpty)
            {
                return null;
            }

            return new List<Pharmacy>()
            {
                new Pharmacy()
                {
                    // Every entry calls the schedule and holiday builders itself, so no two
                    // pharmacies share a list instance, and the first-day changes made by
                    // Get24HourShedule and GetClosedShedule stay on their own store.
                    PharmacySummary = new PharmacySummary()
                    {
                        ShoppingCenterName = "CLOSED DOOR MITAVEL",
                        Address = "100 Sample St. ",
                        City = "Morrow",
                        State = "GA",
                        Zip = "30260 - 3313",
                        Phone = "5555550195",
                        Fax = "5555550195",
                        Latitude = 27.9783890,
                        Longitude = -81.955941,
                        FacilityID = "0",
                        HoursOfOperation = GetShedule(),
                        Status = open,
                        ReplacementOfFacilityID = null
                    },
                    SourceLatitude = null,
                    SourceLongitude = null,
                    DistanceInMilesFromLocation = 0.0,
                    IsFavorite = false,
                    IsCloseDoor = true,
                    HolidaySchedule = GetHolidays()
                },
                new Pharmacy()
                {
                    PharmacySummary = new PharmacySummary()
                    {
                        ShoppingCenterName = "CLOSED STORE MITAVEL",
                        Address = "Example Ave. ",
                        City = "Morrow",
                        State = "GA",
                        Zip = "30260 - 3313",
                        Phone = "5555550195",
                        Fax = "5555550195",
                        Latitude = 28.0232010,
                        Longitude = -81.926342,
                        FacilityID = "1234",
                        HoursOfOperation = GetShedule(),
                        Status = "Closed",
                        ReplacementOfFacilityID = null
                    },
                    SourceLatitude = null,
                    SourceLongitude = null,
                    DistanceInMilesFromLocation = 6.0,
                    IsFavorite = false,
                    IsCloseDoor = false,
                    HolidaySchedule = GetHolidays()
                },
                new Pharmacy()
                {
                    PharmacySummary = new PharmacySummary()
                    {
                        ShoppingCenterName = "24 HOUR STORE",
                        Address = "200 Test Pkwy ",
                        City = "Morrow",
                        State = "GA",
                        Zip = "30260 - 3313",
                        Phone = "5555550195",
                        Fax = "5555550195",
                        Latitude = 27.9518110,
                        Longitude = -81.9249970,
                        FacilityID = "2",
                        HoursOfOperation = Get24HourShedule(),
                        Status = open,
                        ReplacementOfFacilityID = null
                    },
                    SourceLatitude = null,
                    SourceLongitude = null,
                    DistanceInMilesFromLocation = 8.7,
                    IsFavorite = false,
                    IsCloseDoor = false,
                    HolidaySchedule = GetHolidays()
                },
                new Pharmacy()
                {
                    PharmacySummary = new PharmacySummary()
                    {
                        ShoppingCenterName = "CLOSED ONE DAY STORE",
                        Address = "300 Demo Blvd  ST ",
                        City = "Morrow",
                        State = "GA",
                        Zip = "30260 - 3313",
                        Phone = "5555550195",
                        Fax = "5555550195",
                        Latitude = 27.969755,
                        Longitude = -81.883450,
                        FacilityID = "3",
                        HoursOfOperation = GetClosedShedule(),
                        Status = open,
                        ReplacementOfFacilityID = null
                    },
                    SourceLatitude = null,
                    SourceLongitude = null,
                    DistanceInMilesFromLocation = 10.2,
                    IsFavorite = false,
                    IsCloseDoor = false,
                    HolidaySchedule = GetHolidays()
                },
                new Pharmacy()
                {
                    PharmacySummary = new PharmacySummary()
                    {
                        ShoppingCenterName = "FAV STORE MITAVEL",
                        Address = "100 Sample St. ",
                        City = "Morrow",
                        State = "GA",
                        Zip = "30260 - 3313",
                        Phone = "5555550195",
                        Fax = "5555550195",
                        Latitude = 27.902429,
                        Longitude = -81.841860,
                        FacilityID = "101",
                        HoursOfOperation = GetShedule(),
                        Status = open,
                        ReplacementOfFacilityID = null
                    },
                    SourceLatitude = null,
                    SourceLongitude = null,
                    DistanceInMilesFromLocation = 0.0,
                    IsFavorite = true,
                    IsCloseDoor = false,
                    HolidaySchedule = GetHolidays()
                },
                new Pharmacy()
                {
                    PharmacySummary = new PharmacySummary()
                    {
                        ShoppingCenterName = "MITAVEL AT MOUNT ZION HAS A VERY LONG STORE NAME THAT SHOULD WRAP",
                        Address = "100 Sample St. ",
                        City = "Morrow",
                        State = "GA",
                        Zip = "30260 - 3313",
                        Phone = "5555550195",
                        Fax = "5555550195",
                        Latitude = 37.332340,
                        Longitude = -123.0,
                        FacilityID = "0095",
                        HoursOfOperation = GetShedule(),
                        Status = open,
                        ReplacementOfFacilityID = null
                    },
                    SourceLatitude = null,
                    SourceLongitude = null,
                    DistanceInMilesFromLocation = 0.0,
                    IsFavorite = false,
                    IsCloseDoor = false,
                    HolidaySchedule = GetHolidays()
                },
                new Pharmacy()
                {
                    PharmacySummary = new PharmacySummary()
                    {
                        ShoppingCenterName = "MITAVEL AT MOUNT ZION1",
                        Address = "100 Sample St. ",
                        City = "Morrow",
                        State = "GA",
                        Zip = "30260 - 3313",
                        Phone = "5555550195",
                        Fax = "5555550195",
                        Latitude = 37.332340,
                        Longitude = -123.0,
                        FacilityID = "130",
                        HoursOfOperation = GetShedule(),
                        Status = open,
                        ReplacementOfFacilityID = null
                    },
                    SourceLatitude = null,
                    SourceLongitude = null,
                    DistanceInMilesFromLocation = 0.0,
                    IsFavorite = false,
                    IsCloseDoor = false,
                    HolidaySchedule = GetHolidays()
                },
                new Pharmacy()
                {
                    PharmacySummary = new PharmacySummary()
                    {
                        ShoppingCenterName = "CLOSED DOOR - VILLAGE WALK",
                        Address = "400 Mock Rd.",
                        City = "Morrow",
                        State = "GA",
                        Zip = "30260 - 3313",
                        Phone = "5555550195",
                        Fax = "5555550195",
                        Latitude = 38.969755,
                        Longitude = -122.883450,
                        FacilityID = "4",
                        HoursOfOperation = GetShedule(),
                        Status = open,
                        ReplacementOfFacilityID = null
                    },
                    SourceLatitude = null,
                    SourceLongitude = null,
                    DistanceInMilesFromLocation = 12.7,
                    IsFavorite = false,
                    IsCloseDoor = true,
                    HolidaySchedule = GetHolidays()
                },
                new Pharmacy()
                {
                    PharmacySummary = new PharmacySummary()
                    {
                        ShoppingCenterName = "CLOSED DOOR - TEST",
                        Phone = "5555550195",
                        Fax = "5555550195",
                        Latitude = 38.969755,
                        Longitude = -122.883450,
                        FacilityID = "25",
                        HoursOfOperation = GetShedule(),
                        Status = open,
                        ReplacementOfFacilityID = null
                    },
                    SourceLatitude = null,
                    SourceLongitude = null,
                    DistanceInMilesFromLocation = 4,
                    IsFavorite = false,
                    IsCloseDoor = false,
                    HolidaySchedule = GetHolidays()
                },
            };
        }

        /// <summary>
        /// Starts from the standard seven-day schedule and flags only the first entry, today, as
        /// 24-hour. Its 8:00 and 20:00 times stay filled in, so on that entry the flag and the
        /// times coexist.
        /// </summary>
        public static List<PharmacyTime> Get24HourShedule()
        {
            var shedule = GetShedule();
            shedule[0].Is24Hour = true;
            return shedule;
        }
        /// <summary>
        /// Same base schedule, with today's entry marked closed and given a ClosedFor reason while
        /// keeping its OpenTime and CloseTime. The other six days keep the standard 8:00 to 20:00
        /// hours.
        /// </summary>
        public static List<PharmacyTime> GetClosedShedule()
        {
            var shedule = GetShedule();
            shedule[0].IsClosed = true;
            shedule[0].ClosedFor = "Yoda's Birthday";
            return shedule;
        }
        /// <summary>
        /// Produces seven entries, today and the next six days in local time, each open 8:00 to
        /// 20:00 and flagged neither closed nor 24-hour. A fresh list is made per call, so the
        /// variant builders can change entry 0 without touching other stores.
        /// </summary>
        public static List<PharmacyTime> GetShedule()
        {
            // Only the date parts are kept below: rebuilding with hour 8 or 20 drops the current
            // time of day, so a call at 15:42 still gives 08:00 and 20:00 of that same day.
            // AddDays handles month and year rollover; for example, the last day of a month plus
            // one is the first of the next.
            var now = DateTime.Now;
            var tomorrow = DateTime.Now.AddDays(1);
            var twoDays = DateTime.Now.AddDays(2);
            var threeDays = DateTime.Now.AddDays(3);
            var fourDays = DateTime.Now.AddDays(4);
            var fiveDays = DateTime.Now.AddDays(5);
            var sixDays = DateTime.Now.AddDays(6);
            return new List<PharmacyTime>
            {
                new PharmacyTime {
                    // The year-month-day-hour constructor used here gives
                    // DateTimeKind.Unspecified, so these values carry no UTC or local marking.
                    OpenTime = new DateTime(now.Year, now.Month, now.Day, 8, 0, 0),
                    CloseTime = new DateTime(now.Year, now.Month, now.Day, 20, 0, 0),
                    Is24Hour = false,
                    IsClosed = false,
                    ClosedFor = null
                },
                new PharmacyTime {
                    OpenTime = new DateTime(tomorrow.Year, tomorrow.Month, tomorrow.Day, 8, 0, 0),
                    CloseTime = new DateTime(tomorrow.Year, tomorrow.Month, tomorrow.Day, 20, 0, 0),
                    Is24Hour = false,
                    IsClosed = false,
                    ClosedFor = null
                },
                new PharmacyTime {
                    OpenTime = new DateTime(twoDays.Year, twoDays.Month, twoDays.Day, 8, 0, 0),
                    CloseTime = new DateTime(twoDays.Year, twoDays.Month, twoDays.Day, 20, 0, 0),
                    Is24Hour = false,
                    IsClosed = false,
                    ClosedFor = null
                },
                new PharmacyTime {
                    OpenTime = new DateTime(threeDays.Year, threeDays.Month, threeDays.Day, 8, 0, 0),
                    CloseTime = new DateTime(threeDays.Year, threeDays.Month, threeDays.Day, 20, 0, 0),
                    Is24Hour = false,
                    IsClosed = false,
                    ClosedFor = null
                },
                new PharmacyTime {
                    OpenTime = new DateTime(fourDays.Year, fourDays.Month, fourDays.Day, 8, 0, 0),
                    CloseTime = new DateTime(fourDays.Year, fourDays.Month, fourDays.Day, 20, 0, 0),
                    Is24Hour = false,
                    IsClosed = false,
                    ClosedFor = null
                },
                new PharmacyTime {
                    OpenTime = new DateTime(fiveDays.Year, fiveDays.Month, fiveDays.Day, 8, 0, 0),
                    CloseTime = new DateTime(fiveDays.Year, fiveDays.Month, fiveDays.Day, 20, 0, 0),
                    Is24Hour = false,
                    IsClosed = false,
                    ClosedFor = null
                },
                new PharmacyTime {
                    OpenTime = new DateTime(sixDays.Year, sixDays.Month, sixDays.Day, 8, 0, 0),
                    CloseTime = new DateTime(sixDays.Year, sixDays.Month, sixDays.Day, 20, 0, 0),
                    Is24Hour = false,
                    IsClosed = false,
                    ClosedFor = null
                }
            };
        }

        /// <summary>
        /// Returns eight holidays whose HolidayDate values are plain month-and-day strings with no
        /// year, so unlike GetShedule they do not move with the current date. Nothing in this class
        /// parses them.
        /// </summary>
        public static List<HolidaySchedule> GetHolidays()
        {
            return new List<HolidaySchedule>
            {
                new HolidaySchedule()
                {
                    HolidayDate = "January 1",
                    HolidayTitle = "New Year's Day",
                },
                new HolidaySchedule()
                {
                    HolidayTitle = "Easter",
                    HolidayDate = "March 27",
                },
                new HolidaySchedule()
                {
                    HolidayTitle = "Memorial Day",
                    HolidayDate = "May 30",
                },
                new HolidaySchedule()
                {
                    HolidayTitle = "Independence Day",
                    HolidayDate = "July 4",
                },
                new HolidaySchedule()
                {
                    HolidayTitle = "Labor Day",
                    HolidayDate = "September 5",
                },
                new HolidaySchedule()
                {
                    HolidayTitle = "Thanksgiving",
                    HolidayDate = "November 24",
                },
                new HolidaySchedule()
                {
                    HolidayTitle = "Christmas",
                    HolidayDate = "December 25",
                },
                new HolidaySchedule()
                {
                    HolidayTitle = "One-off Static Date",
                    HolidayDate = "March 1",
                }
            };
        }
    }
}
