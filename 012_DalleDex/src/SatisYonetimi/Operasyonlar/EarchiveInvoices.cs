/*
 * Holds one record of a party name, tax identifiers, an invoice number, two dates, three amounts,
 * a currency, delivery and cancellation text, and audit fields, built on the GenerateTables base.
 * Each property carries a Description string in the form type-length, such as nvarchar-500 or
 * nvarchar-MAX, that names a SQL Server column type.
 */
using System;
using System.ComponentModel;
using DalleDex.Structure;
using System.Data.SqlClient;

namespace DalleDex.SatisYonetimi.Operasyonlar
{
    public class EarchiveInvoices : GenerateTables
    {
        /// <summary>
        /// Unlike the EveTeslim classes, create has no default here, so every caller must pass it.
        /// Both arguments go to the base constructor unchanged.
        /// </summary>
        public EarchiveInvoices(SqlCommand km, bool create) : base(km, create) { }

        [Description("int*")]
        public int Id { get; set; }
        [Description("nvarchar-500")]
        public string Unvan { get; set; }
        [Description("nvarchar-50")]
        public string TcknVkn { get; set; }
        [Description("nvarchar-50")]
        public string FaturaNo { get; set; }
        /// <summary>
        /// FaturaTarihi is tagged date while DuzenlenmeTarihi is tagged datetime2, so only the
        /// second names a type that also keeps the time of day.
        /// </summary>
        [Description("date")]
        public DateTime FaturaTarihi { get; set; }
        [Description("datetime2")]
        public DateTime DuzenlenmeTarihi { get; set; }
        [Description("float")]
        public decimal ToplamTutar { get; set; }
        [Description("float")]
        public decimal OdenecekTutar { get; set; }
        [Description("float")]
        public decimal VergilerTutari { get; set; }
        [Description("nvarchar-50")]
        public string ParaBirimi { get; set; }
        [Description("nvarchar-50")]
        public string TesisatNumarasi { get; set; }
        /// <summary>
        /// GonderimSekli is the only property tagged nvarchar-MAX, so no length is given for it.
        /// </summary>
        [Description("nvarchar-MAX")]
        public string GonderimSekli { get; set; }
        [Description("nvarchar-255")]
        public string IptalItirazDurum { get; set; }
        /// <summary>
        /// IptalItirazTarihi is a string tagged nvarchar-50, not a DateTime, so the class does no
        /// date parsing or checking for it.
        /// </summary>
        [Description("nvarchar-50")]
        public string IptalItirazTarihi { get; set; }
        [Description("nvarchar-50")]
        public string MukellefTckn { get; set; }
        [Description("nvarchar-50")]
        public string MukellefVkn { get; set; }
        [Description("int")]
        public int CreatedBy { get; set; }
        [Description("datetime2")]
        public DateTime CreatedDate { get; set; }
        /// <summary>
        /// LastModifiedBy and LastModifiedDate are nullable, so a record that has never been
        /// modified can hold null in both. CreatedBy and CreatedDate are non-nullable and so always
        /// hold a value.
        /// </summary>
        [Description("int")]
        public int? LastModifiedBy { get; set; }
        [Description("datetime2")]
        public DateTime? LastModifiedDate { get; set; }
        [Description("bit")]
        public bool IsActive { get; set; }
    }
}
