/*
 * Wraps an EDocumentSerial entity for an add form, and the constructor creates an empty one so the
 * property starts non-null.
 */
using Reel.Core.Entities;
using Reel.Entities.Concrete;
using System.ComponentModel.DataAnnotations;

namespace Reel.Entities.ViewModels.EDocumentSerialViewModels
{
    public class EDocumentSerialAddViewModel : IViewModel
    {
        public EDocumentSerialAddViewModel()
        {
            EDocumentSerial = new EDocumentSerial(); 
        }
        public EDocumentSerial EDocumentSerial { get; set; }
        
    }
}
