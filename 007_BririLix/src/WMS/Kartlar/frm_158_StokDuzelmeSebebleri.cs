// The screen Tools maps menu 158 to: the module screen (API/Modules/ModulFormu) over mdl_158_StokDuzeltmeSebebleri, which holds its logic.
namespace BririLix.WMS.Kartlar
{
    public class frm_158_StokDuzelmeSebebleri : BririLix.API.Modules.ModulFormu
    {
        public frm_158_StokDuzelmeSebebleri() : base(new ZallaNix.WMS.Kartlar.mdl_158_StokDuzeltmeSebebleri(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Stok Duzelme Sebebleri")
        {
        }
    }
}
