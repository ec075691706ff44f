/*
 * Data row for a payment request: audit fields, document series and sequence, amount, and
 * approval-step counters, with no logic or validation.
 */
using System;

namespace ReelClassLibrary.OSR.OSRPaymentRequests
{
    public class OSRPaymentRequest
    {
        public int Id{ get; set; }
        public int CreatedBy{ get; set; }
        public DateTime CreatedDate{ get; set; }
        /// <summary>
        /// The modify and delete audit fields are nullable and stay null unless set, while
        /// CreatedBy and CreatedDate always hold a value, the type default if unset.
        /// </summary>
        public Nullable<int> LastModifiedBy{ get; set; }
        public Nullable<DateTime> LastModifiedDate{ get; set; }
        public Nullable<int> DeletedBy{ get; set; }
        public Nullable<DateTime> DeletedDate{ get; set; }
        public bool IsActive{ get; set; }
        public Guid OdemeTalepDetayGuid{ get; set; }
        public Guid OsrGuid{ get; set; }
        public string EvrakSeri{ get; set; }
        public int EvrakSira{ get; set; }
        public string CariKod{ get; set; }
        public string ProjeKodu{ get; set; }
        public decimal Tutar{ get; set; }
        /// <summary>
        /// These byte fields hold only 0 to 255, and their codes are not defined here.
        /// </summary>
        public byte Doviz{ get; set; }
        public byte Statu{ get; set; }
        public int OnaylayacakUserId{ get; set; }
        public byte OnayKademeSayisi{ get; set; }
        public byte OnayKademesi{ get; set; }
        public string DepartmanKodu{ get; set; }
        public bool Tamamlandi{ get; set; }
    }
}
