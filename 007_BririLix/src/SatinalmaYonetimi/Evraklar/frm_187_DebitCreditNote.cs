// The screen Tools maps menu 187 to: the module screen (API/Modules/ModulFormu) over mdl_187_DebitCreditNote, which holds its logic.
namespace BririLix.SatinalmaYonetimi.Evraklar
{
    public class frm_187_DebitCreditNote : BririLix.API.Modules.ModulFormu
    {
        public frm_187_DebitCreditNote() : base(new ZallaNix.SatınAlmaYonetimi.Evraklar.mdl_187_DebitCreditNote(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Debit Credit Note")
        {
        }
    }
}
