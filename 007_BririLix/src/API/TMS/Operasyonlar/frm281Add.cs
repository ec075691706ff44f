// The document screen the vehicle tracking detail opens for a trip; nothing in the first commit says what it shows.
namespace BririLix.API.TMS.Operasyonlar
{
    public class frm281Add : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>The trip's document id, read back by the caller when the dialog closes.</summary>
        public int TMSDespatchDocumentID { get; set; }

        public frm281Add(int tmsDespatchDocumentId, int tmsDespatchId)
        {
            TMSDespatchDocumentID = tmsDespatchDocumentId;
        }
    }
}
