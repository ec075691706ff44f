/*
 * Turkish labels for the stock model code and name columns.
 */
namespace Reel.Core.Constants.Messages
{
    public static class StockModelColumnName
    {
        public const string Code = "Model Kodu";
        public const string Name = "Model İsmi";
    }
}
