using System;

namespace TeldaRia
{
    public static partial class Tools
    {
        /// <summary>
        /// The value of a nullable number as a command parameter takes it: the number itself, or
        /// DBNull when it has none, so that the parameter is still sent.
        /// </summary>
        public static object UstIntNull(this int? nesne)
        {
            return nesne.HasValue ? (object)nesne.Value : DBNull.Value;
        }
    }
}
