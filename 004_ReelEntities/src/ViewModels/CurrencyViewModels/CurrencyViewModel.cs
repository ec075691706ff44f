/*
 * Currency record with the shared audit fields plus a symbol and a name. The creator and creation
 * time are required, while the modifier and deleter ids and times are nullable.
 */
using Reel.Core.Entities;
using System;

namespace Reel.Entities.ViewModels.CurrencyViewModels
{
    public class CurrencyViewModel : IViewModel
    {
        public int Id { get; set; }
        public int CreatedBy { get; set; }
        public DateTime CreatedDate { get; set; }
        public int? LastModifiedBy { get; set; }
        public DateTime? LastModifiedDate { get; set; }
        public int? DeletedBy { get; set; }
        public DateTime? DeletedDate { get; set; }
        public bool IsActive { get; set; }
        public string Symbol { get; set; }
        public string Name { get; set; }
    }
}
