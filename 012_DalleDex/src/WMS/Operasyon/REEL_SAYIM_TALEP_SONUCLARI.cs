/*
 * Holds rows for a request, linked by the int SayimTalepId, with stock code, barcode, decimal
 * Miktar, unit, RenkNo, BedenNo, batch fields, DepoNo and LokasyonId. The columns match
 * REEL_SAYIM_TALEP_ONCESI except for its Erp flag, so the two row sets can be lined up on the same
 * keys. The class only stores data for GenerateTables.
 */
using ReelClassLibrary;
using DalleDex.Structure;
using System;
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.WMS.Operasyon
{
    public class REEL_SAYIM_TALEP_SONUCLARI : GenerateTables
    {
        public REEL_SAYIM_TALEP_SONUCLARI(SqlCommand km) : base(km) { }
        /// <summary>
        /// This constructor implicitly runs GenerateTables' parameterless constructor, so an object
        /// made this way receives no SqlCommand from here.
        /// </summary>
        public REEL_SAYIM_TALEP_SONUCLARI()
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
        /// Miktar is a decimal, so a fraction such as 0.5 survives in the object, and an unset row
        /// holds 0 rather than null.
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
        /// LokasyonId is a non-nullable int, so a row without a location reads 0.
        /// </summary>
        [Description("int")]
        public int LokasyonId { get; set; }
    }
}
