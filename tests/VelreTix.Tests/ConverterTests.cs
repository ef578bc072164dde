/*
 * Xunit facts that build each value converter directly and call Convert with a bound value, target
 * type, parameter and culture, then compare the returned text or colour. The colour test is the
 * only one that sets up the platform and an Application, because that converter reads the
 * application's resources; the other tests build their models in memory. The Pharmacy helper
 * repeats one day's hours, so those results do not depend on which weekday the test runs.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using VelreTix.Common;
using VelreTix.DomainModel;
using VelreTix.SharedModel;
using VelreTix.ValueConverters;
using VelreTix.ViewModels;
using Xamarin.Forms;
using Xunit;

namespace VelreTix.Tests
{
    /// <summary>
    /// The converters the screens bind through: a normal value and an edge value each.
    /// </summary>
    public class ConverterTests
    {
        [Fact]
        public void RxToStatusString_GivesTheGroupText_WithItsCount()
        {
            var converter = new RxToStatusStringConverter();
            // Two summaries at one location are where the "(2)" in the expected text comes from.
            var atOnePharmacy = new RxSummaryByLocationViewModel(items: new ObservableCollection<RxSummaryViewModel> { new RxSummaryViewModel(), new RxSummaryViewModel() });
            var group = new RxSummaryGroupViewModel(null, PrescriptionStatus.Ready, new[] { atOnePharmacy });

            // The parameter "Count" is what adds the count to the group text.
            Assert.Equal("Ready for pickup (2)", converter.Convert(group, typeof(string), "Count", null));
            // A status without its own text reads as the recent group.
            group.Status = PrescriptionStatus.Expired;
            // With a null parameter, the expected text carries no count.
            Assert.Equal("Recently filled", converter.Convert(group, typeof(string), null, null));
        }

        [Fact]
        public void RxStatusToColor_GivesTheStatusColourFromTheResources_AndNullForAnUndefinedStatus()
        {
            var converter = new RxStatusToColorConverter();
            // The colours come from the application's resources: an application needs the (headless) platform.
            if (!Xamarin.Forms.Platform.Android.Forms.IsInitialized)
            {
                Xamarin.Forms.Platform.Android.Forms.Init(null, null);
            }
            Application.Current = new Application();
            // Overdue is expected to map to this RxRed entry, so the test supplies only that
            // resource.
            Application.Current.Resources["RxRed"] = Color.FromHex("#B02B70");

            Assert.Equal(Color.FromHex("#B02B70"), converter.Convert(PrescriptionStatus.Overdue, typeof(Color), null, null));
            // 99 is cast into the enum but names no member, so it stands for an undefined status.
            Assert.Null(converter.Convert((PrescriptionStatus)99, typeof(Color), null, null));
        }

        [Fact]
        public void Phone_FormatsTenDigits_AndShowsUnknownForNull()
        {
            var converter = new PhoneConverter();

            // The dots are only separators; the ten digits are regrouped as "(555) 123-4567".
            Assert.Equal("(555) 123-4567", converter.Convert("555.123.4567", typeof(string), null, null));
            Assert.Equal("Unknown", converter.Convert(null, typeof(string), null, null));
        }

        [Fact]
        public void PharmacyHours_GivesTodaysClosingTime_AndClosedForADayClosedWithoutAReasonOrOutsideItsHours()
        {
            var converter = new PharmacyHoursConverter();
            // The hours run from midnight to one tick before the next midnight, so the closing
            // time shows as 11:59 PM and the current time always falls inside them.
            var open = new PharmacyTime { OpenTime = DateTime.Today, CloseTime = DateTime.Today.AddDays(1).AddTicks(-1) };
            // No reason is set, which is the case the test name describes.
            var closed = new PharmacyTime { IsClosed = true };
            // Opens an hour from now and closes an hour after that, so now is outside its hours.
            var notNow = new PharmacyTime { OpenTime = DateTime.Now.AddHours(1), CloseTime = DateTime.Now.AddHours(2) };

            Assert.Equal("Open now · Closes at 11:59 PM", converter.Convert(Pharmacy(open), typeof(string), null, null));
            Assert.Equal("Closed", converter.Convert(Pharmacy(closed), typeof(string), null, null));
            Assert.Equal("Closed", converter.Convert(Pharmacy(notNow), typeof(string), null, null));
        }

        [Fact]
        public void ReminderRecurrence_ReadsWeekdaysAndTimes_AndEveryDayWithoutTimes()
        {
            var converter = new ReminderRecurrenceConverter();
            var weekly = new RxReminder(type: RecurrenceType.Weekly,
                daysOfWeek: new List<DayOfWeek> { DayOfWeek.Monday, DayOfWeek.Friday },
                remindTimes: new List<TimeSpan> { new TimeSpan(20, 0, 0), new TimeSpan(8, 30, 0) });

            // The times were given as 20:00 then 8:30, but the expected text lists 8:30am first,
            // so the converter sorts them.
            Assert.Equal("Every Monday and Friday at 8:30am and 8:00pm", converter.Convert(weekly, typeof(string), null, null));
            // The stored spelling DAILY is the same recurrence as Daily.
            Assert.Equal("Every day", converter.Convert(new RxReminder(type: RecurrenceType.DAILY), typeof(string), null, null));
        }

        /// <summary>A pharmacy with the same hours every day of the week.</summary>
        private static PharmacyDetailModel Pharmacy(PharmacyTime day)
        {
            // Seven copies cover every day of the week.
            return new PharmacyDetailModel(new PharmacySummaryModel { HoursOfOperation = Enumerable.Repeat(day, 7).ToList() });
        }
    }
}
