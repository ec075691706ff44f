/*
 * Extension helpers that convert any object to byte, bool, decimal, int, DateTime, string or
 * double, returning a fixed fallback instead of throwing when the conversion fails. Two helpers
 * give the first and last day of a month.
 */
using System;

namespace WelmeVia
{
    public static class Tools
    {
        /// <summary>
        /// Ignores its argument and always returns one fixed date, which getdate also uses as its
        /// floor.
        /// </summary>
        public static DateTime bostarih(this DateTime nesne)
        {
            return new DateTime(1899, 12, 30);
        }
        /// <summary>
        /// Failed or out-of-range conversions, such as 300 or "abc", give 0.
        /// </summary>
        public static byte getbyte(this object nesne)
        {
            byte deg = 0;
            try
            {
                deg = Convert.ToByte(nesne);
            }
            catch (Exception)
            {
            }
            return deg;

        }
        /// <summary>
        /// Any value whose Tamsayi is 1 or more is true. Otherwise Convert.ToBoolean decides, so -1
        /// is still true, while 0 or an unconvertible string gives false.
        /// </summary>
        public static bool getbool(this object nesne)
        {
            bool deg = false;
            if (nesne.Tamsayi() >= 1)
                return true;
            try
            {
                deg = Convert.ToBoolean(nesne);
            }
            catch (Exception)
            {
            }
            return deg;

        }
        public static decimal getdeci(this object nesne)
        {
            decimal deg = 0;
            try
            {
                deg = Convert.ToDecimal(nesne);
            }
            catch (Exception)
            {
            }
            return deg;

        }

        public static DateTime AyinIlkGunu(this DateTime dt)
        {
            var date = new DateTime(dt.Year, dt.Month, 1);
            return date;
        }
        /// <summary>
        /// Moves to the 1st, adds a month and steps back one day, so any day of a 30-day month
        /// yields its 30th at midnight.
        /// </summary>
        public static DateTime AyinSonGunu(this DateTime dt)
        {
            var date = dt.AyinIlkGunu();
            date = date.AddMonths(1);
            return date.AddDays(-1);
        }
        /// <summary>
        /// Convert.ToInt32 rounds to even, so 2.5 gives 2 and 3.5 gives 4. null, the string "3.5"
        /// and overflowing values give 0.
        /// </summary>
        public static int Tamsayi(this object nesne)
        {
            int deg = 0;
            try
            {
                deg = Convert.ToInt32(nesne);
            }
            catch (Exception)
            {
            }
            return deg;
        }
        /// <summary>
        /// Unconvertible input and anything earlier than the fixed floor date, including the
        /// DateTime.MinValue that null converts to, come back as that floor.
        /// </summary>
        public static DateTime getdate(this object nesne)
        {
            DateTime deg = new DateTime(1899, 12, 30);
            try
            {
                deg = Convert.ToDateTime(nesne);
            }
            catch (Exception)
            {
            }
            if (deg < new DateTime(1899, 12, 30))
            {
                deg = new DateTime(1899, 12, 30);
            }
            return deg;

        }
        /// <summary>
        /// null gives "" and never throws.
        /// </summary>
        public static string getstring(this object nesne)
        {
            string deg = "";
            try
            {
                deg = Convert.ToString(nesne);
            }
            catch (Exception)
            {
            }
            return deg;

        }
        /// <summary>
        /// Conversion failures give 0.
        /// </summary>
        public static double getdouble(this object nesne)
        {
            double deg = 0;

            try
            {
                deg = Convert.ToDouble(nesne);
            }
            catch (Exception)
            {
            }
            if (deg > double.MaxValue)
            {
                deg = 0;
            }
            return deg;

        }
    }
}
