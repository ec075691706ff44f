/*
 * Wraps an EDocumentXslt entity for an add form, and the constructor creates an empty one so the
 * property starts non-null.
 */
using Reel.Core.Entities;
using Reel.Entities.Concrete;
using System.ComponentModel.DataAnnotations;

namespace Reel.Entities.ViewModels.EDocumentXsltViewModels
{
    public class EDocumentXsltAddViewModel : IViewModel
    {
        public EDocumentXsltAddViewModel()
        {
            EDocumentXslt = new EDocumentXslt(); 
        }
        public EDocumentXslt EDocumentXslt { get; set; }
        
    }
}
