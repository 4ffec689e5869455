/*
 * Checks Pro.Globalization's holiday calendar, working-day counting and shortened-quarter bounds
 * on fixed dates whose results can be worked out by hand.
 */
using System;
using Pro.Globalization;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The working-days and holiday rules of Pro.Globalization.
    /// </summary>
    public class GlobalizationTests
    {
        [Fact]
        public void LuxembourgHolidaysFollowEaster()
        {
            Holidays holidays = new Holidays(HolidaysType.LuxembourgPublicHolidays);

            // The moveable holidays below fall at Easter Sunday plus 1, plus 39 and plus 50 days.
            Assert.Equal(new DateTime(2012, 4, 8), Easter.GetDateTime(2012));
            Assert.True(holidays.IsHoliday(new DateTime(2012, 4, 9)));   // lundi de Pâques
            Assert.True(holidays.IsHoliday(new DateTime(2012, 5, 17)));  // Ascension
            Assert.True(holidays.IsHoliday(new DateTime(2012, 5, 28)));  // lundi de Pentecôte
            Assert.True(holidays.IsHoliday(new DateTime(2012, 6, 23)));  // fête nationale
            // Negative cases: a date that is not a holiday in this calendar, and the day after
            // Easter Monday.
            Assert.False(holidays.IsHoliday(new DateTime(2012, 7, 14)));
            Assert.False(holidays.IsHoliday(new DateTime(2012, 4, 10)));
        }

        [Fact]
        public void WorkingDaysBetweenDatesLeaveOutWeekendsAndHolidays()
        {
            WorkingDays week = new WorkingDays();
            foreach (DayOfWeek day in new[] { DayOfWeek.Monday, DayOfWeek.Tuesday, DayOfWeek.Wednesday, DayOfWeek.Thursday, DayOfWeek.Friday })
                week.Add(day);

            // Du lundi 2 avril au lundi 16 avril 2012 : 14 jours, dont 4 de week-end et le lundi de Pâques.
            DateTime start = new DateTime(2012, 4, 2);
            DateTime end = new DateTime(2012, 4, 16);
            // One end is excluded: counting both ends would give 15 days and 11 weekdays instead
            // of 14 and 10.
            Assert.Equal(14, DateUtils.GetNumberOfDaysBetween(start, end));
            Assert.Equal(10, DateUtils.GetNumberOfDaysBetween(start, end, week));
            Assert.Equal(9, DateUtils.GetNumberOfDaysBetween(start, end, week, new Holidays(HolidaysType.LuxembourgPublicHolidays)));
        }

        [Fact]
        public void ShortenedQuarterEndsAfterItsSecondMonth()
        {
            // The first shortened quarter ends at the last second of its second month, here the
            // 29th of a leap-year February; the fourth starts on the first day of its first month.
            Assert.Equal(new DateTime(2012, 2, 29, 23, 59, 59), DateUtils.GetEndOfShortenedQuarter(2012, ShortenedQuarter.First, false));
            Assert.Equal(new DateTime(2012, 10, 1), DateUtils.GetStartOfShortenedQuarter(2012, ShortenedQuarter.Fourth, false));
        }
    }
}
