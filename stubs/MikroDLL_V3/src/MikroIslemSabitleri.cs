// Stand-in for MikroDLL_V3's constants (no registry serves that library): the discount-mask codes
// the WMS planning module writes to sth_isk_mas1..10, with the values the other modules write for
// the same lines as numbers (0 for the gross discount, 1 for each of the others).
namespace MikroDLL_V3
{
    public static class MikroIslemSabitleri
    {
        public enum DA
        {
            daBrutIskontoMasrafBedeliIlaveEdilir = 0,
            daBirinciIskontoMasrafBedeliIlaveEdilmez = 1,
            daIkinciIskontoMasrafBedeliIlaveEdilmez = 1,
            daUcuncuIskontoMasrafBedeliIlaveEdilmez = 1,
            daDorduncuIskontoMasrafBedeliIlaveEdilmez = 1,
            daBesinciIskontoMasrafBedeliIlaveEdilmez = 1,
            daAltinciIskontoMasrafBedeliIlaveEdilmez = 1,
            daYedinciIskontoMasrafBedeliIlaveEdilmez = 1,
            daSekizinciIskontoMasrafBedeliIlaveEdilmez = 1,
            daDokuzuncuIskontoMasrafBedeliIlaveEdilmez = 1,
        }
    }
}
