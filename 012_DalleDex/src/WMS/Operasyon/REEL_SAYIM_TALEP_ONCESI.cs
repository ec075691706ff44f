/*
 * Holds per-item, per-location rows tied to a request through the int SayimTalepId. Each row has
 * stock code, barcode, decimal Miktar, BirimNo, RenkNo, BedenNo, PartiKodu, Lotno, SeriNo, DepoNo
 * and LokasyonId. Its columns match REEL_SAYIM_TALEP_SONUCLARI apart from the extra Erp flag, so
 * rows of the two can be compared field by field. The class only stores data for GenerateTables.
 */
using ReelClassLibrary;
using DalleDex.Structure;
using System;
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.WMS.Operasyon
{
    public class REEL_SAYIM_TALEP_ONCESI : GenerateTables
    {
        public REEL_SAYIM_TALEP_ONCESI(SqlCommand km) : base(km) { }
        public REEL_SAYIM_TALEP_ONCESI()
        {
        }
        [Description("int*")]
        public int Id { get; set; }
        [Description("int")]
        public int CreatedBy { get; set; }
        [Description("datetime2")]
        public DateTime CreatedDate { get; set; }
        [Description("int")]
        public Nullable<int> LastModifiedBy { get; set; }
        [Description("datetime2")]
        public Nullable<DateTime> LastModifiedDate { get; set; }
        [Description("int")]
        public Nullable<int> DeletedBy { get; set; }
        [Description("datetime2")]
        public Nullable<DateTime> DeletedDate { get; set; }
        [Description("bit")]
        public bool IsActive { get; set; }
        [Description("int")]
        public int SayimTalepId { get; set; }
        [Description("nvarchar-100")]
        public string Stokkodu { get; set; }
        [Description("nvarchar-100")]
        public string Barkod { get; set; }
        /// <summary>
        /// Miktar is a decimal, so an amount like 3.25 stays exact in the object, and an unset row
        /// reads 0.
        /// </summary>
        [Description("float")]
        public decimal Miktar { get; set; }
        [Description("int")]
        public int BirimNo { get; set; }
        [Description("int")]
        public int RenkNo { get; set; }
        [Description("int")]
        public int BedenNo { get; set; }
        [Description("nvarchar-100")]
        public string PartiKodu { get; set; }
        [Description("int")]
        public int Lotno { get; set; }
        [Description("nvarchar-50")]
        public string SeriNo { get; set; }
        [Description("int")]
        public int DepoNo { get; set; }
        /// <summary>
        /// LokasyonId is an int here, while REEL_PALETINHAREKETLERI.Lokasyon is a Guid, so the two
        /// can't be compared directly.
        /// </summary>
        [Description("int")]
        public int LokasyonId { get; set; }
        /// <summary>
        /// Erp is the one column this class has that REEL_SAYIM_TALEP_SONUCLARI lacks; as a
        /// non-nullable bool it starts false.
        /// </summary>
        [Description("bit")]
        public bool Erp { get; set; }
    }
}
