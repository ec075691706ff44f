namespace BririLix.SatinalmaYonetimi.Operasyonlar
{
    /// <summary>
    /// Transfer (virman) screen opened from the order operation screen (108).
    /// </summary>
    public partial class frm_108_osroperasyonVirman : DevExpress.XtraEditors.XtraForm
    {
        public frm_108_osroperasyonVirman()
        {
            Name = "frm_108_osroperasyonVirman";
        }
    }
}
