using Reel.Core.Constants.ApiRoutes;
using Reel.Entities.Dtos.TMSDespatchLoadingDocuments;
using BririLix.API.Modules;

namespace BririLix.TMS.Operasyon
{
    /// <summary>
    /// Record screen of a trip's loading document (TMSDespatchLoadingDocuments) that the trip detail opens for its
    /// trip and the loading document list (337) for a row: id 0 adds one for the trip given, any other id edits it.
    /// </summary>
    public class frm337Add : ApiKayitFormu
    {
        public frm337Add(int id, int tmsDespatchId)
            : base(id, typeof(TMSDespatchLoadingDocumentUpsertDto), TMSDespatchLoadingDocuments.GetById, TMSDespatchLoadingDocuments.Add, TMSDespatchLoadingDocuments.Add, "Yükleme Evrakı")
        {
            Varsayilan("TMSDespatchId", tmsDespatchId);
            Varsayilan("DocumentDate", System.DateTime.Today);
        }
    }
}
