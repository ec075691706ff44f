// The screen Tools maps menu 180 to: the module screen (API/Modules/ModulFormu) over mdl_180_isemri_olusturma, which holds its logic.
namespace BririLix.UretimYonetimi.Operasyonlar
{
    public class frm_180_GenelAmacli_Isemri_Olusturma : BririLix.API.Modules.ModulFormu
    {
        public frm_180_GenelAmacli_Isemri_Olusturma() : base(new ZallaNix.UretimYonetimi.Operasyonlar.mdl_180_isemri_olusturma(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Genel Amacli Isemri Olusturma")
        {
        }
    }
}
