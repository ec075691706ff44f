/*
 * Holds one AttachmentSetting for an add form. The constructor creates an empty instance, so
 * AttachmentSetting is not null until reassigned.
 */
using Reel.Core.Entities;
using Reel.Entities.Concrete;
using System.ComponentModel.DataAnnotations;

namespace Reel.Entities.ViewModels.AttachmentSettingViewModels
{
    public class AttachmentSettingAddViewModel : IViewModel
    {
       

        public AttachmentSettingAddViewModel()
        {
            AttachmentSetting = new AttachmentSetting();
        }

        public AttachmentSetting AttachmentSetting { get; set; }
    }
}
