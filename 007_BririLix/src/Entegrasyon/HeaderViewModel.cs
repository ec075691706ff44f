namespace BririLix.Entegrasyon
{
    /// <summary>
    /// One e-export (e-ihracat) record's header as frm_322 shows it in its details grid, read from the
    /// record's JSON (status, customs and registration fields).
    /// </summary>
    public class HeaderViewModel
    {
        public string Status { get; set; }
        public string StatusCode { get; set; }
        public string StatusDescription { get; set; }
        public string DocumentNo { get; set; }
        public string DocumentDate { get; set; }
        public string CustomsDeclarationPlace { get; set; }
        public string CustomsDispatchPlace { get; set; }
        public string RegistrationDate { get; set; }
        public string RegistrationNumber { get; set; }
        public string PostponedCustomsBase { get; set; }
        public string TransferInvoiceDocNo { get; set; }
        public bool ReSend { get; set; }
        public string OrderId { get; set; }
    }
}
