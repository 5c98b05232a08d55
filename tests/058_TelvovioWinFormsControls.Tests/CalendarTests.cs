/*
 * Switches a fixed-size calendar to month view and hit-tests every client pixel, expecting each
 * date hit to fall in the year of the shown date.
 */
using System;
using Telvovio.WinForms.Controls;
using Xunit;

namespace Telvovio.WinForms.Controls.Tests
{
    public class CalendarTests
    {
        [Fact]
        public void MonthGridClickAnywhereGivesAMonthOfTheShownYear()
        {
            using (var cal = new GCalendarControl(new DateTime(2024, 5, 31)) { Size = new System.Drawing.Size(152, 190) })
            {
                cal.Mode = GCalendarControl.CalendarMode.Months;
                // Every pixel, the few left over right of and below the 3x4 grid included.
                for (int x = 0; x < cal.ClientSize.Width; x++)
                    for (int y = 0; y < cal.ClientSize.Height; y++)
                    {
                        // Results that are not dates are skipped; only Date results must keep the
                        // shown year.
                        GCalendarControl.HTResult r = cal.HitTest(x, y);
                        if (r.Type == GCalendarControl.HTResultType.Date)
                            Assert.Equal(2024, r.Date.Year);
                    }
            }
        }
    }
}
