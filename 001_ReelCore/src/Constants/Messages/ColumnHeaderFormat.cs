/*
 * Standard .NET format strings. N2 renders 1234.5 as 1,234.50 under invariant culture and N0 drops
 * the decimals. The date patterns give day.month.year, with a 24-hour HH:mm in the first.
 */
namespace Reel.Core.Constants.Messages
{
    public static class ColumnHeaderFormat
    {
        public const string NumberN0 = "N0";
        public const string NumberN2 = "N2";
        public const string DateDayMonthYearAndHourTime = "dd.MM.yyyy HH:mm";
        public const string DateDayMonthYear = "dd.MM.yyyy";
    }
}
