using DevExpress.XtraBars.Ribbon;
using static ZallaNix.MuhasebeYonetimi.Operasyonlar.mdl_341;

namespace BririLix.MuhasebeYonetimi.Operasyonlar
{
    /// <summary>
    /// Recipe entry opened from the recipe list (341): copy (true) or edit (false) of the chosen recipe.
    /// </summary>
    public class frm341ReceteAdd : RibbonForm
    {
        public bool Kopyala { get; }
        public ReceteWithDetail Recete { get; }

        public frm341ReceteAdd(bool kopyala, ReceteWithDetail recete)
        {
            Kopyala = kopyala;
            Recete = recete;
        }
    }
}
