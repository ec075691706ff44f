using Reel.Core.Constants.ApiRoutes;
using Reel.Entities.Dtos.TMSDespatchDocuments;

namespace BririLix.API.TMS.Operasyonlar
{
    /// <summary>
    /// The list screen Tools maps menu 281 to: the trips' documents of the dates (TMSDespatchDocuments), as the other
    /// API list screens are; add and edit open frm281Add.
    /// </summary>
    public class frm281Liste : BririLix.API.Modules.ApiListeFormu<TMSDespatchDocumentListViewDto>
    {
        public frm281Liste()
            : base(281, "Sefer Evrakları", TMSDespatchDocuments.GetAll, new TMSDespatchDocumentListParameterDto { WorkingTypesId = new System.Collections.Generic.List<int>() }, null,
                  id => new frm281Add(id, 0), row => row.TMSDespatchDocumentId)
        {
        }
    }
}
