/*
 * One error entry, a numeric code and a message, from a taxpayer lookup response.
 */
namespace Reel.Infrastructure.TaxPayers.Dtos
{
    public class TaxPayerErrorResponse
    {
        public int Code { get; set; }
        public string Message { get; set; }
    }
}
