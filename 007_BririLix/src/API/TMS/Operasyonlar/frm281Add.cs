using Reel.Core.Constants.ApiRoutes;
using Reel.Entities.Dtos.TMSDespatchDocuments;
using BririLix.API.Modules;

namespace BririLix.API.TMS.Operasyonlar
{
    /// <summary>
    /// Record screen of a trip's document (TMSDespatchDocuments) that the vehicle tracking detail opens for its trip
    /// and the document list (281) for a row: id 0 adds one for the trip given, any other id edits it.
    /// </summary>
    public class frm281Add : ApiKayitFormu
    {
        /// <summary>The trip's document id, read back by the caller when the dialog closes.</summary>
        public int TMSDespatchDocumentID { get; set; }

        public frm281Add(int tmsDespatchDocumentId, int tmsDespatchId)
            : base(tmsDespatchDocumentId, typeof(TMSDespatchDocumentUpsertDto), TMSDespatchDocuments.GetById, TMSDespatchDocuments.Add, TMSDespatchDocuments.Add, "Sefer Evrakı")
        {
            TMSDespatchDocumentID = tmsDespatchDocumentId;
            Varsayilan("TMSDespatchId", tmsDespatchId);
            Varsayilan("DocumentDate", System.DateTime.Today);
            // A saved document's id, as the API gave it back.
            FormClosed += (s, e) => { if (DialogResult == System.Windows.Forms.DialogResult.OK && Model is TMSDespatchDocumentUpsertDto kayit && kayit.Id > 0) TMSDespatchDocumentID = kayit.Id; };
        }
    }
}
