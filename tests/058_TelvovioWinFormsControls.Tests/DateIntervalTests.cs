/*
 * Checks the date interval boxes under Czech culture. DayRange fills both ends counted from today,
 * and the date-time interval widens its ends to whole days. The newer control pushes a chosen end
 * date to the last second of its day.
 */
using System;
using Telvovio.General;
using Telvovio.WinForms.Controls;
using Xunit;

namespace Telvovio.WinForms.Controls.Tests
{
    public class DateIntervalTests
    {
        // The boxes take their pattern from the culture; the application runs in Czech.
        static void Czech()
        {
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("cs-CZ");
        }

        [Fact]
        public void PositiveDayRangeEndsTodayAndNegativeStartsToday()
        {
            Czech();
            using (var i = new GTbGDateInterval())
            {
                // 7 covers seven days including today: start is today minus 6, end is today.
                // Below, -3 counts forward, from today to today plus 2, and 0 clears both ends.
                i.DayRange = 7;
                Assert.Equal(DateTime.Today.AddDays(-6), i.Od.Value);
                Assert.Equal(DateTime.Today, i.Do.Value);

                i.DayRange = -3;
                Assert.Equal(DateTime.Today, i.Od.Value);
                Assert.Equal(DateTime.Today.AddDays(2), i.Do.Value);

                i.DayRange = 0;
                Assert.True(i.Od.IsNull);
                Assert.True(i.Do.IsNull);
            }
        }

        [Fact]
        public void DateTimeIntervalCoversWholeDaysOfItsEnds()
        {
            Czech();
            using (var i = new GTbGDateTimeInterval())
            {
                // 14:30 on the first day becomes midnight and 08:00 on the last day becomes
                // 23:59:59.999, so both end days are covered completely.
                i.Od = new GDateTime(new DateTime(2024, 3, 5, 14, 30, 0));
                i.Do = new GDateTime(new DateTime(2024, 3, 9, 8, 0, 0));
                Assert.Equal(new DateTime(2024, 3, 5, 0, 0, 0), i.Od.Value);
                Assert.Equal(new DateTime(2024, 3, 9, 23, 59, 59, 999), i.Do.Value);
                // Clear empties the interval, checked here on the start.
                i.Clear();
                Assert.True(i.Od.IsNull);
            }
        }

        [Fact]
        public void NewDateTimeIntervalPushesAChosenEndToTheEndOfItsDay()
        {
            Czech();
            using (var i = new GTbGDateTimeInterval_new())
            {
                i.Do = new GDate(2024, 3, 9);
                Assert.Equal(new DateTime(2024, 3, 9, 23, 59, 59), i.DoControl.Value.Value); // the box keeps its text to the second
            }
        }
    }
}
