using System;

namespace TeldaRia.Utilities
{
    /// <summary>
    /// Enum helpers called as extension methods.
    /// </summary>
    public static class EnumOperations
    {
        /// <summary>
        /// The value's Description attribute text, or its name when it has none.
        /// </summary>
        public static string GetEnumDescription(this Enum value)
        {
            return Tools.GetEnumDescription(value);
        }
    }
}
