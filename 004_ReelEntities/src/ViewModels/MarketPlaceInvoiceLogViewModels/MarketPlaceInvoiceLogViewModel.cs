/*
 * Log entry tied to a marketplace invoice by id, holding a text description and a byte Tip code
 * with the shared audit fields.
 */
using Reel.Core.Entities;
using System;

namespace Reel.Entities.ViewModels.MarketPlaceInvoiceLogViewModels
{
    public class MarketPlaceInvoiceLogViewModel : IViewModel
    {
        public int Id { get; set; }
        public int CreatedBy { get; set; }
        public DateTime CreatedDate { get; set; }
        public int? LastModifiedBy { get; set; }
        public DateTime? LastModifiedDate { get; set; }
        public int? DeletedBy { get; set; }
        public DateTime? DeletedDate { get; set; }
        public bool IsActive { get; set; }
        public int MarketPlaceInvoiceId { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Tip is a byte here but an int in SendMarketPlaceInvoiceRequest, so a value above 255
        /// does not fit in this model.
        /// </summary>
        public byte Tip { get; set; }
    }
}
