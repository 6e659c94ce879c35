using System;

namespace CreateHRU
{
    public static class mwSWATDbUtils
    {
        public static bool isLeapYear(int year)
        {
            return (year % 4 == 0 && year % 100 != 0) || year % 400 == 0;
        }

        /// <summary>
        /// The period from day startDay of startYear to day finishDay of finishYear, both
        /// included. years adds, for each calendar year, its days in the period over that year's
        /// length, and months is 12 times years.
        /// </summary>
        public static void period(int startYear, int startDay, int finishYear, int finishDay,
            out int days, out double months, out double years)
        {
            days = 0;
            years = 0;
            for (int year = startYear; year <= finishYear; year++)
            {
                int yearLength = isLeapYear(year) ? 366 : 365;
                int first = year == startYear ? startDay : 1;
                int last = year == finishYear ? finishDay : yearLength;
                int daysInYear = Math.Max(0, last - first + 1);
                days += daysInYear;
                years += (double) daysInYear / yearLength;
            }
            months = 12 * years;
        }

        public static string monthName(int month)
        {
            string[] names = { strings_cs.January, strings_cs.February, strings_cs.March,
                strings_cs.April, strings_cs.May, strings_cs.June, strings_cs.July,
                strings_cs.August, strings_cs.September, strings_cs.October,
                strings_cs.November, strings_cs.December };
            return names[month - 1];
        }

        /// <summary>
        /// Splits a date key year * 1000 + day of the year into its year, month name, day of the
        /// year and day of the month.
        /// </summary>
        public static void fromJulian(int date, out int year, out string month,
            out int dayOfYear, out int dayOfMonth)
        {
            year = date / 1000;
            dayOfYear = date % 1000;
            DateTime day = new DateTime(year, 1, 1).AddDays(dayOfYear - 1);
            month = monthName(day.Month);
            dayOfMonth = day.Day;
        }
    }
}
