// The screen Tools maps menu 415 to: the module screen (API/Modules/ModulFormu) over mdl_415, which holds its logic.
namespace BririLix.StokYonetimi.Kartlar
{
    public class frm_415_UrunKartiList : BririLix.API.Modules.ModulFormu
    {
        public frm_415_UrunKartiList() : base(new ZallaNix.StokYonetimi.Kartlar.mdl_415(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Urun Karti List")
        {
        }
    }
}
