/*
 * Holds one AttachmentMenuSetting for an add form. The constructor creates an empty instance, so
 * callers can set its fields straight away without checking AttachmentMenuSetting for null first.
 */
using Reel.Core.Entities;
using Reel.Entities.Concrete;
using System.ComponentModel.DataAnnotations;

namespace Reel.Entities.ViewModels.AttachmentMenuSettingViewModels
{
    public class AttachmentMenuSettingAddViewModel : IViewModel
    {
        public AttachmentMenuSettingAddViewModel()
        {
            AttachmentMenuSetting = new AttachmentMenuSetting();
        }

        public AttachmentMenuSetting AttachmentMenuSetting { get; set; }
    }
}
