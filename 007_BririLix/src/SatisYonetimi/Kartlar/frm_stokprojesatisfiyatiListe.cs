namespace BririLix.SatisYonetimi.Kartlar
{
    /// <summary>
    /// Project-based sales price list (menu 94 in its callers' Tag), opened from the order operation (108) and quality control (412) screens.
    /// </summary>
    public partial class frm_stokprojesatisfiyatiListe : DevExpress.XtraEditors.XtraForm
    {
        public frm_stokprojesatisfiyatiListe()
        {
            Name = "frm_stokprojesatisfiyatiListe";
        }
    }
}
