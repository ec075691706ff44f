/*
 * Record for one order line: audit values, IsActive, two int keys named after an order and a
 * proforma order line, and stock, quantity and pallet fields. Quantities are decimal, while pallet
 * count and unit pointer are nullable ints.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace ReelClassLibrary.WMS.MikroOrders
{
    public class MikroOrderDetail
    {
        public int Id { get; set; }
        public int CreatedBy { get; set; }
        public DateTime CreatedDate { get; set; }
        public int? LastModifiedBy { get; set; }
        public DateTime? LastModifiedDate { get; set; }
        public int? DeletedBy { get; set; }
        public DateTime? DeletedDate { get; set; }
        public bool IsActive { get; set; }
        /// <summary>
        /// Both keys are plain ints, and nothing in this class checks that they match existing
        /// rows.
        /// </summary>
        public int MikroOrderId { get; set; }
        public int MikroProformaOrderDetailId { get; set; }
        public string SorumlulukMerkezi { get; set; }
        public string ProjeKodu { get; set; }
        public string StokKodu { get; set; }
        public decimal Miktar { get; set; }
        public int? PaletBirimPointer { get; set; }
        public int? PaletSayisi { get; set; }
        public decimal PaletKatSayisi { get; set; }
        public bool IsLocked { get; set; }
        public decimal EksikMiktar { get; set; }
        public decimal FazlaMiktar { get; set; }
        public string ERPIrsaliyeId { get; set; }
    }
}
