/*
 * A lookup row exposing only ApplicationDB, shown under the caption given by its DisplayName.
 */
using System.ComponentModel;
using Reel.Core.Entities;
using Reel.Entities.Concrete;

namespace Reel.Entities.ViewModels.EDocumentSettingViewModels
{
    public class EDocumentSettingGridLookupViewModel
    {
        [DisplayName("Adı")]
        public string ApplicationDB { get; set; }
    }
}
