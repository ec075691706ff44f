using Reel.Entities.Dtos.Earchives;
using Reel.Entities.Enums;

// The order list the e-invoice list opens for an invoice, in the mode of its invoice type; nothing in the first commit says what it shows.
namespace BririLix.TMS.Evraklar
{
    public class frm_270_SiparisListesi : DevExpress.XtraEditors.XtraForm
    {
        public frm_270_SiparisListesi(EarchiveInvoiceListDto invoice, InvoiceTypes invoiceType)
        {
        }
    }
}
