namespace BririLix.SatinalmaYonetimi.Operasyonlar
{
    /// <summary>
    /// Project change screen opened from the order operation (108) and quality control (412) screens.
    /// </summary>
    public partial class frmProjeDegisimi : DevExpress.XtraEditors.XtraForm
    {
        public frmProjeDegisimi()
        {
            Name = "frmProjeDegisimi";
        }
    }
}
