// The screen Tools maps menu 84 to: the module screen (API/Modules/ModulFormu) over mdl_84_yenistokkartıolusturma, which holds its logic.
namespace BririLix.StokYonetimi.Kartlar
{
    public class frm_84_yenistokkartıolusturma : BririLix.API.Modules.ModulFormu
    {
        public frm_84_yenistokkartıolusturma() : base(new ZallaNix.StokYonetimi.Kartlar.mdl_84_yenistokkartıolusturma(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Yenistokkartıolusturma")
        {
        }
    }
}
