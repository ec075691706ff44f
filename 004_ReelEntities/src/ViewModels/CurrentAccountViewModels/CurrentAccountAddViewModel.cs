/*
 * Bundles everything an add-current-account form edits: the account entity, its type, an address
 * and a list of e-invoice aliases. The constructor creates the account, the type and an empty
 * alias list, so callers can fill them in directly.
 */
using Reel.Core.Entities;
using Reel.Entities.Concrete;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using Reel.Entities.ViewModels.CompanyViewModels;
using Reel.Entities.ViewModels.EInvoiceAliasViewModels;

namespace Reel.Entities.ViewModels.CurrentAccountViewModels
{
    public class CurrentAccountAddViewModel : IViewModel
    {
        public CurrentAccountAddViewModel()
        {
            CurrentAccount = new CurrentAccount(); 
            CurrentAccountType = new CurrentAccountType(); 
            EInvoiceAliases = new List<EInvoiceAliasAddViewModel>();
        }
        public CurrentAccount CurrentAccount { get; set; }
        public CurrentAccountType CurrentAccountType { get; set; }
        /// <summary>
        /// Unlike the other three members, Address is not created by the constructor, so it stays
        /// null until a caller assigns one.
        /// </summary>
        public Address Address { get; set; }
        public List<EInvoiceAliasAddViewModel> EInvoiceAliases { get; set; }
    }
}
