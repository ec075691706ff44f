using Reel.Entities.Dtos.Earchives;
using Reel.Entities.Enums;

// The order list the e-invoice list opens for an invoice, in the mode of its invoice type: the module screen (API/Modules/ModulFormu) over mdl_270_earsivkontrol, which holds its logic.
namespace BririLix.TMS.Evraklar
{
    public class frm_270_SiparisListesi : BririLix.API.Modules.ModulFormu
    {
        public frm_270_SiparisListesi(EarchiveInvoiceListDto invoice, InvoiceTypes invoiceType) : base(new ZallaNix.SatınAlmaYonetimi.Raporlar.mdl_270_earsivkontrol(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "frm_270_List")
        {
        }
    }
}
