/*
 * A minimal alias entry (Id, Alias, StartDate), used as the element type of the alias lists in the
 * current-account add and select models.
 */
using Reel.Core.Entities;
using System.ComponentModel.DataAnnotations;
using Reel.Entities.ViewModels.CompanyViewModels;

namespace Reel.Entities.ViewModels.EInvoiceAliasViewModels
{
    public class EInvoiceAliasAddViewModel : IViewModel
    {
        public int Id { get; set; }
    
        public string Alias { get; set; }
    
        public System.DateTime StartDate { get; set; }
    
    }
}
