/*
 * A brand owner label, with the id column left as its raw name.
 */
namespace Reel.Core.Constants.Messages
{
    public static class StockBrandCompanyColumnName
    {
        public const string StockBrandCompanyId = "StockBrandCompanyId";
        public const string DisplayName = "Marka Sahibi";
    }
}
