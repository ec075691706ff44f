using Reel.Core.Constants.ApiRoutes;
using Reel.Entities.Dtos.TMSDespatchLoadingDocuments;

namespace BririLix.TMS.Operasyon
{
    /// <summary>
    /// The list screen Tools maps menu 337 to: the trips' loading documents of the dates (TMSDespatchLoadingDocuments),
    /// as the other API list screens are; add and edit open frm337Add.
    /// </summary>
    public class frm337Liste : BririLix.API.Modules.ApiListeFormu<TMSDespatchLoadingDocumentListViewDto>
    {
        public frm337Liste()
            : base(337, "Yükleme Evrakları", TMSDespatchLoadingDocuments.GetAll, new TMSDespatchLoadingDocumentListParameterDto(), null,
                  id => new frm337Add(id, 0), row => row.TMSDespatchDocumentId)
        {
        }
    }
}
