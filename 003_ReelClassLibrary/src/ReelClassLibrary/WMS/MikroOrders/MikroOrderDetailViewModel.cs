/*
 * Plain record for a stored order line with audit fields, identifiers and quantities. KalanMiktar
 * is stored and not computed from Miktar here, so it only changes when it is set.
 */
using System;

namespace ReelClassLibrary.WMS.MikroOrders
{
    public class MikroOrderDetailViewModel
    {
        public int Id { get; set; }
        public int CreatedBy { get; set; }
        public DateTime CreatedDate { get; set; }
        public int? LastModifiedBy { get; set; }
        public DateTime? LastModifiedDate { get; set; }
        public int? DeletedBy { get; set; }
        public DateTime? DeletedDate { get; set; }
        public bool IsActive { get; set; }
        public int MikroOrderId { get; set; }
        public int MikroProformaOrderDetailId { get; set; }
        public string SorumlulukMerkezi { get; set; }
        public string ProjeKodu { get; set; }
        public string StokKodu { get; set; }
        public decimal Miktar { get; set; }
        public decimal KalanMiktar { get; set; }
    }
}
