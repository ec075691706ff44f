namespace BririLix.Valtavo.Kartlar
{
    /// <summary>
    /// Subcontractor unloading entry opened from frm244List and frm_242_AntreDepo for the chosen document and lines;
    /// its callers read back only DialogResult.
    /// </summary>
    public partial class frm459AddTaseron : DevExpress.XtraEditors.XtraForm
    {
        public frm459AddTaseron(int id, int operationType, int documentId, string documentGuid, string lineIds, bool isSave, string subcontractor, string warehouseLocation)
        {
            Name = "frm459AddTaseron";
        }
    }
}
