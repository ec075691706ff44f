/*
 * Holds one stock line under a request. SayimTalepId refers by value to a request Id, Stokkodu
 * names the item and TalepZamaniDepoMiktari stores an int amount. The class only stores data, and
 * its two constructors either forward or omit the SqlCommand.
 */
using ReelClassLibrary;
using DalleDex.Structure;
using System;
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.WMS.Operasyon
{
    public class REEL_SAYIM_TALEP_DETAYLARI : GenerateTables
    {
        public REEL_SAYIM_TALEP_DETAYLARI(SqlCommand km) : base(km) { }
        public REEL_SAYIM_TALEP_DETAYLARI()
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
        /// <summary>
        /// TalepZamaniDepoMiktari is an int, unlike the decimal Miktar in REEL_SAYIM_TALEP_ONCESI
        /// and REEL_SAYIM_TALEP_SONUCLARI, so a fractional amount can't be held here.
        /// </summary>
        [Description("int")]
        public int TalepZamaniDepoMiktari { get; set; }
    }
}
