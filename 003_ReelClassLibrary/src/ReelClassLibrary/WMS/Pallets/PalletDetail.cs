/*
 * One content line of a pallet: audit values, a PalletId key, stock code, a byte UnitPointer,
 * decimal Quantity, barcode, party and lot fields, and an optional expiration date.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace ReelClassLibrary.WMS.Pallets
{
    public class PalletDetail
    {
        public int Id { get; set; }
        public int CreatedBy { get; set; }
        public DateTime CreatedDate { get; set; }
        public int? LastModifiedBy { get; set; }
        public DateTime? LastModifiedDate { get; set; }
        public int? DeletedBy { get; set; }
        public DateTime? DeletedDate { get; set; }
        public bool IsActive { get; set; }
        public int PalletId { get; set; }
        public string StockCode { get; set; }
        public byte UnitPointer { get; set; }
        public decimal Quantity { get; set; }
        public string Barcode { get; set; }
        public string PartyCode { get; set; }
        /// <summary>
        /// LotNumber is a non-nullable int here but int? in PalletViewModel, so a null from the
        /// view must be mapped to some int before storing.
        /// </summary>
        public int LotNumber { get; set; }
        public DateTime? ExpirationDate { get; set; }
    }
}
