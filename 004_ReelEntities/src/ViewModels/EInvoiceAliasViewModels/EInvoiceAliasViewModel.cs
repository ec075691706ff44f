/*
 * A full e-invoice alias record with the audit fields and IsActive, plus the alias text and start
 * date. Unlike the add model, it carries CurrentAccountId, which ties the alias to one current
 * account.
 */
using System;
using Reel.Core.Entities;
using System.ComponentModel.DataAnnotations;
using Reel.Entities.ViewModels.CompanyViewModels;

namespace Reel.Entities.ViewModels.EInvoiceAliasViewModels
{
    public class EInvoiceAliasViewModel : IViewModel
    {
        public int Id { get; set; }
    
        public int CreatedBy { get; set; }
    
        public System.DateTime CreatedDate { get; set; }
    
        /// <summary>
        /// These audit fields are nullable, so an alias that was never modified or deleted holds
        /// null here.
        /// </summary>
        public Nullable<int> LastModifiedBy { get; set; }
    
        public Nullable<System.DateTime> LastModifiedDate { get; set; }
    
        public Nullable<int> DeletedBy { get; set; }
    
        public Nullable<System.DateTime> DeletedDate { get; set; }
    
        public bool IsActive { get; set; }
    
        public int CurrentAccountId { get; set; }
    
        public string Alias { get; set; }
    
        public System.DateTime StartDate { get; set; }
    
    }
}
