/*
 * Holds Mikro connector values and builds a token string from four of them.
 */
#region Using
#endregion
namespace Reel.Entities.Dtos.EDocumentConnectors.Mikro
{
    public class MikroAuth
    {
        public string TaxNumber { get; set; }
        public string BrachCode { get; set; }
        public string Password { get; set; }
        public string ApplicationKey { get; set; }
        public string VirtualBranchCode { get; set; }
      
        public string Token
        {
            get
            {
                // Joins tagged parts in a fixed order, so TaxNumber 1, BrachCode 2,
                // VirtualBranchCode 3 and ApplicationKey k give tx:1:br:2:ad:3:ap:k. A null part
                // becomes empty, and Password is not included.
                return "tx:" + TaxNumber + ":br:" + BrachCode + ":ad:" + VirtualBranchCode + ":ap:" + ApplicationKey;
            }


        }

    }
}
