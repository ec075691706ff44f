/*
 * Describes one row shape as a GenerateTables subclass. Each public property pairs a CLR type with
 * a Description string naming a SQL Server column type. The constructor, which hands its
 * SqlCommand to the base class, is the only behaviour. No property validates or converts its
 * value, so the object holds exactly what is assigned.
 */
using System;
using System.Data.SqlClient;
using DalleDex.Structure;
namespace DalleDex.Evvavo.Operasyonlar
{
    public class REEL_GECIKEN_ODEME_OPERASYONLARI:GenerateTables
    {
        /// <summary>
        /// Forwards km unchanged to GenerateTables, and the body is empty, so this class never uses
        /// the command again itself.
        /// </summary>
        public REEL_GECIKEN_ODEME_OPERASYONLARI(SqlCommand km) : base(km)
        {
        }
        [System.ComponentModel.Description("UNIQUEIDENTIFIER")]
        public Guid godeme_guid { get; set; }
        /// <summary>
        /// Only id carries the star suffix in its type text.
        /// </summary>
        [System.ComponentModel.Description("int*")]
        public int id { get; set; }
        [System.ComponentModel.Description("datetime")]
        public DateTime godeme_createdate { get; set; }
        [System.ComponentModel.Description("int")]
        public int godeme_createuser { get; set; }
        [System.ComponentModel.Description("datetime")]
        public DateTime godeme_lastupdate { get; set; }
        [System.ComponentModel.Description("int")]
        public int godeme_lastupuser { get; set; }
        [System.ComponentModel.Description("nvarchar-100")]
        public string godeme_subekodu { get; set; }
        [System.ComponentModel.Description("nvarchar-100")]
        public string godeme_akademikyilkodu { get; set; }
        [System.ComponentModel.Description("int")]
        public int godeme_odemeid { get; set; }
        [System.ComponentModel.Description("int")]
        public int godeme_ogrencino { get; set; }
        [System.ComponentModel.Description("int")]
        public int godeme_odemetipi { get; set; }
        [System.ComponentModel.Description("datetime")]
        public DateTime godeme_taahhuttarihi { get; set; }
        [System.ComponentModel.Description("int")]
        public int godeme_taksitsayisi { get; set; }
        [System.ComponentModel.Description("datetime")]
        public DateTime godeme_vadetarihi { get; set; }
        [System.ComponentModel.Description("nvarchar-max")]
        public string godeme_aciklama { get; set; }
        [System.ComponentModel.Description("nvarchar-max")]
        public string godeme_kkartibankasi { get; set; }
    }
}
