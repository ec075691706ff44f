/*
 * Defines a request header on GenerateTables: audit columns, SayimTarihi, an Aciklama text,
 * DepoNo, optional start and end times and a Kesinlestirme flag. Three other classes hold an int
 * SayimTalepId whose name matches this Id. Nothing in the code enforces that link, so consistency
 * depends on the values written.
 */
using ReelClassLibrary;
using DalleDex.Structure;
using System;
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.WMS.Operasyon
{
    public class REEL_SAYIM_TALEPLERI : GenerateTables
    {
        public REEL_SAYIM_TALEPLERI(SqlCommand km) : base(km) { }
        public REEL_SAYIM_TALEPLERI()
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
        [Description("datetime2")]
        public DateTime SayimTarihi { get; set; }
        [Description("nvarchar-250")]
        public string Aciklama { get; set; }
        [Description("int")]
        public int DepoNo { get; set; }
        /// <summary>
        /// TalepBaslangici and TalepBitis are nullable, so either can stay unset. SayimTarihi is
        /// non-nullable and holds DateTime.MinValue if never assigned.
        /// </summary>
        [Description("datetime2")]
        public Nullable<DateTime> TalepBaslangici { get; set; }
        [Description("datetime2")]
        public Nullable<DateTime> TalepBitis { get; set; }
        [Description("bit")]
        public bool Kesinlestirme { get; set; }
    }
}
