using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace BririLix.Valtavo.Kartlar
{
    /// <summary>
    /// Subcontractor unloading entry opened from the bonded warehouse (242) and domestic goods
    /// receipt (244) lists; the callers read DialogResult back (OK: records added).
    /// </summary>
    public class frm459AddTaseron : XtraForm
    {
        public int Id { get; }
        public int OperationType { get; }
        public int DocumentId { get; }
        public string DocumentGuid { get; }
        public string LineIds { get; }
        public bool PdfVisible { get; }
        public string Subcontractor { get; }
        public string WarehouseLocation { get; }

        public frm459AddTaseron(int id, int operationType, int documentId, string documentGuid, string lineIds, bool pdfVisible, string subcontractor, string warehouseLocation)
        {
            Id = id;
            OperationType = operationType;
            DocumentId = documentId;
            DocumentGuid = documentGuid;
            LineIds = lineIds;
            PdfVisible = pdfVisible;
            Subcontractor = subcontractor;
            WarehouseLocation = warehouseLocation;
            Text = "Taşeron Boşaltma";
        }
    }
}
