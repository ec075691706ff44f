// The screen Tools maps menu 260 to: the module screen (API/Modules/ModulFormu) over mdl_Eirsaliye, whose GetEirsaliye lists
// the e-despatch notes through reelsp_260_GetAll.
namespace BririLix.API.SatisYonetimi.Kartlar
{
    public class frm_260List : BririLix.API.Modules.ModulFormu
    {
        public frm_260List() : base(new ZallaNix.Eirsaliye.mdl_Eirsaliye(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "E-İrsaliye")
        {
        }
    }
}
