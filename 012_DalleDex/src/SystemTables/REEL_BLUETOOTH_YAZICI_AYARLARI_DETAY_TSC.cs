/*
 * Declares a row of typed properties over GenerateTables, created only around a SqlCommand. Apart
 * from the key, one Guid and three text columns, every property is an int, including the position,
 * rotation and multiplication values.
 */
using DalleDex.Structure;
using System;
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.SystemTables
{
    public class REEL_BLUETOOTH_YAZICI_AYARLARI_DETAY_TSC : GenerateTables
    {
        public REEL_BLUETOOTH_YAZICI_AYARLARI_DETAY_TSC(SqlCommand km) : base(km)
        {
        }

        /// <summary>
        /// Only Id has the asterisk in its Description.
        /// </summary>
        [Description("int*")]
        public int Id { get; set; }
        [Description("UNIQUEIDENTIFIER")]
        public Guid AyarEvrakGuid { get; set; }
        [Description("int")]
        public int BasilacakYer { get; set; }
        [Description("int")]
        public int VeriTipi { get; set; }
        [Description("int")]
        public int CommandType { get; set; }
        [Description("int")]
        public int LabelCommand { get; set; }
        /// <summary>
        /// XPosition and YPosition are ints, so they hold whole numbers only and no fractional
        /// positions.
        /// </summary>
        [Description("int")]
        public int XPosition { get; set; }
        [Description("int")]
        public int YPosition { get; set; }
        /// <summary>
        /// Font is the one text column with a bounded length, 25; Veri and TableName are
        /// nvarchar-MAX.
        /// </summary>
        [Description("nvarchar-25")]
        public string Font { get; set; }
        [Description("int")]
        public int Rotation { get; set; }
        [Description("int")]
        public int XMultiplacation { get; set; }
        [Description("int")]
        public int YMultiplacation { get; set; }
        [Description("int")]
        public int Alignment { get; set; }
        [Description("nvarchar-MAX")]
        public string Veri { get; set; }
        [Description("nvarchar-MAX")]
        public string TableName { get; set; }
        [Description("int")]
        public int Kolon { get; set; }
        [Description("int")]
        public int Satir { get; set; }
        [Description("int")]
        public int Genislik { get; set; }
    }
}
