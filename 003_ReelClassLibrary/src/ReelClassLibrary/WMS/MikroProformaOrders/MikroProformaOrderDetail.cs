/*
 * Record for one proforma order line. It holds audit values, a MikroProformaOrderId key, order and
 * delivery dates, ordered and delivered decimal quantities, a Kapatildi flag, three Guids and two
 * text keys.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace ReelClassLibrary.WMS.MikroProformaOrders
{
    public class MikroProformaOrderDetail
    {
        public int Id { get; set; }
        public int CreatedBy { get; set; }
        public DateTime CreatedDate { get; set; }
        public int? LastModifiedBy { get; set; }
        public DateTime? LastModifiedDate { get; set; }
        public int? DeletedBy { get; set; }
        public DateTime? DeletedDate { get; set; }
        public bool IsActive { get; set; }
        public int MikroProformaOrderId { get; set; }
        public string SorumlulukMerkezi { get; set; }
        public string ProjeKodu { get; set; }
        /// <summary>
        /// Both dates are non-nullable, so unset values read as DateTime.MinValue.
        /// </summary>
        public DateTime SiparisTarihi { get; set; }
        public DateTime TeslimTarihi { get; set; }
        public string StokKodu { get; set; }
        public decimal Miktar { get; set; }
        public decimal TeslimMiktari { get; set; }
        /// <summary>
        /// Kapatildi and TeslimMiktari are independent fields, and no code here keeps them
        /// consistent with Miktar.
        /// </summary>
        public bool Kapatildi { get; set; }
        public Guid OSRGuid { get; set; }
        public Guid OSRDetayGuid { get; set; }
        public Guid MikroProformaGuid { get; set; }
        public string ErpSiparisId { get; set; }
        public string PaketKodu { get; set; }
    }
}
