/*
 * Wraps an EDocumentSetting entity for an add form, and the constructor creates an empty one so
 * the property is never null at first.
 */
using Reel.Core.Entities;
using Reel.Entities.Concrete;
using System.ComponentModel.DataAnnotations;

namespace Reel.Entities.ViewModels.EDocumentSettingViewModels
{
    public class EDocumentSettingAddViewModel : IViewModel
    {
        public EDocumentSettingAddViewModel()
        {
            EDocumentSetting = new EDocumentSetting(); 
        }
        public EDocumentSetting EDocumentSetting { get; set; }
        
    }
}
