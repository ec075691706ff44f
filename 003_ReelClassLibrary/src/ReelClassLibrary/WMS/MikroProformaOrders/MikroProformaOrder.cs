/*
 * Header record for a proforma order, shaped like MikroOrder's header without its ramp, driver,
 * vehicle and Parti fields. It adds a Guid and the FolderPath, FileNameWithExtension and FileUrl
 * location fields.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace ReelClassLibrary.WMS.MikroProformaOrders
{
    public class MikroProformaOrder
    {
        public int Id { get; set; }
        public int CreatedBy { get; set; }
        public DateTime CreatedDate { get; set; }
        public int? LastModifiedBy { get; set; }
        public DateTime? LastModifiedDate { get; set; }
        public int? DeletedBy { get; set; }
        public DateTime? DeletedDate { get; set; }
        public bool IsActive { get; set; }
        public int SiparisTipi { get; set; }
        public int SiparisCinsi { get; set; }
        public byte Statu { get; set; }
        public string EvrakSeri { get; set; }
        public int EvrakSira { get; set; }
        public DateTime EvrakTarihi { get; set; }
        public string BelgeNumarasi { get; set; }
        public DateTime BelgeTarihi { get; set; }
        public string CariKod { get; set; }
        public int DepoNo { get; set; }
        public string ETTN { get; set; }
        public string Aciklama { get; set; }
        /// <summary>
        /// This Guid is non-nullable, so a missing value cannot be held as null.
        /// </summary>
        public Guid OSRYuklemeEvrakGuid { get; set; }
        public bool OnayDurumu { get; set; }
        public int? OnaylayanUserId { get; set; }
        public DateTime? OnaylamaTarihi { get; set; }
        public string FolderPath { get; set; }
        public string FileNameWithExtension { get; set; }
        public string FileUrl { get; set; }
        public byte IsEirsaliye { get; set; }
        /// <summary>
        /// BeyannameTarihi is nullable here but a plain DateTime in MikroProformaOrderViewModel, so
        /// mapping must choose a value when it is null.
        /// </summary>
        public DateTime? BeyannameTarihi { get; set; }
    }
}
