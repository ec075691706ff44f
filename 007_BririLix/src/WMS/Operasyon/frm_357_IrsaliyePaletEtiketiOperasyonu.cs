// The screen Tools maps menu 357 to: the module screen (API/Modules/ModulFormu) over mdl_357, which holds its logic.
namespace BririLix.WMS.Operasyon
{
    public class frm_357_IrsaliyePaletEtiketiOperasyonu : BririLix.API.Modules.ModulFormu
    {
        public frm_357_IrsaliyePaletEtiketiOperasyonu() : base(new ZallaNix.WMS.Operasyon.mdl_357(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Irsaliye Palet Etiketi Operasyonu")
        {
        }
    }
}
