using DevExpress.XtraBars.Ribbon;

namespace BririLix.MuhasebeYonetimi.Operasyonlar
{
    /// <summary>
    /// Import window of the moving average list (341); the list reloads when DocumentSaved is true.
    /// </summary>
    public class frm341HareketliOrtalamaImport : RibbonForm
    {
        public bool DocumentSaved { get; private set; }
    }
}
