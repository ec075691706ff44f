/*
 * Declares a request type with no members, so an instance carries no data.
 */
namespace Reel.Entities.Dtos.EDocumentConnectors
{
    public class EInvoiceIntegratorCompanySettingRequest
    {
    }
}
