/*
 * Plain record of audit and document fields with no logic. The creation fields are non-nullable,
 * while the modified and deleted fields are nullable, so null can mean they were never set; an
 * unset non-nullable DateTime reads as DateTime.MinValue.
 */
using System;

namespace ReelClassLibrary.WMS.MikroMalKabuller
{
    public class MikroMalKabul
    {
        public int Id { get; set; }
        public int CreatedBy { get; set; }
        public DateTime CreatedDate { get; set; }
        public int? LastModifiedBy { get; set; }
        public DateTime? LastModifiedDate { get; set; }
        public int? DeletedBy { get; set; }
        public DateTime? DeletedDate { get; set; }
        public bool IsActive { get; set; }
        public int IrsaliyeCinsi { get; set; }
        public string EvrakSeri { get; set; }
        public int EvrakSira { get; set; }
        /// <summary>
        /// Statu is a byte, so it only holds values from 0 to 255.
        /// </summary>
        public byte Statu { get; set; }
        public DateTime EvrakTarihi { get; set; }
        public string BelgeNumarasi { get; set; }
        public DateTime BelgeTarihi { get; set; }
        public string CariKod { get; set; }
        public int DepoNo { get; set; }
        public string Aciklama { get; set; }
        public string IthalatDosyaNo { get; set; }
        public string Liman { get; set; }
    }
}
