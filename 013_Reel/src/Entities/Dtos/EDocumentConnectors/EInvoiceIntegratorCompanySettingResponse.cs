namespace Reel.Entities.Dtos.EDocumentConnectors
{
    /// <summary>
    /// A company's and branch's e-invoice integrator with the credentials its connector signs in
    /// with (null when the connector type has none).
    /// </summary>
    public class EInvoiceIntegratorCompanySettingResponse
    {
        public int CompanyId { get; set; }
        public string CompanyName { get; set; }
        public int BranchId { get; set; }
        public ConnectorAuth ConnectorAuth { get; set; }
    }
}
