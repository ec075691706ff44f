/*
 * Declares a row of typed properties over GenerateTables, built only around a SqlCommand. Beside
 * the id, the Guid and the creation and last-update pairs, it mixes bounded nvarchar text columns,
 * decimal columns, byte columns and one more datetime. The spellings String and System.DateTime
 * name the same .NET types as string and DateTime.
 */
using DalleDex.Structure;
using System;
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.TMS.Kartlar
{
    public class REEL_ARAC_TANITIM_KARTI : GenerateTables
    {
        public REEL_ARAC_TANITIM_KARTI(SqlCommand km) : base(km)
        {
        }
        [Description("int*")]
        public int aractanitim_id { get; set; }
        [Description("UNIQUEIDENTIFIER")]
        public Guid aractanitim_guid { get; set; }
        [Description("datetime")]
        public System.DateTime aractanitim_createdate { get; set; }
        [Description("int")]
        public int aractanitim_createuser { get; set; }
        [Description("datetime")]
        public System.DateTime aractanitim_lastupdate { get; set; }
        [Description("int")]
        public int aractanitim_lastupuser { get; set; }
        [Description("nvarchar-20")]
        public String aractanitim_plaka { get; set; }
        /// <summary>
        /// All six decimal properties are tagged only with the word decimal, with no precision or
        /// scale in the string.
        /// </summary>
        [Description("decimal")]
        public decimal aractanitim_agirlik { get; set; }
        [Description("decimal")]
        public decimal aractanitim_en { get; set; }
        [Description("decimal")]
        public decimal aractanitim_boy { get; set; }
        [Description("decimal")]
        public decimal aractanitim_yukseklik { get; set; }
        [Description("nvarchar-50")]
        public String aractanitim_model { get; set; }
        [Description("nvarchar-50")]
        public String aractanitim_saseno { get; set; }
        [Description("nvarchar-50")]
        public String aractanitim_motorno { get; set; }
        [Description("decimal")]
        public decimal aractanitim_yakitoran { get; set; }
        [Description("decimal")]
        public decimal aractanitim_odemelimiti { get; set; }
        [Description("nvarchar-100")]
        public String aractanitim_aciklama { get; set; }
        /// <summary>
        /// The five byte properties can hold only 0 through 255, so any code stored in them has to
        /// fit that range.
        /// </summary>
        [Description("byte")]
        public byte aractanitim_calismasekli { get; set; }
        [Description("nvarchar-50")]
        public String aractanitim_firma { get; set; }
        [Description("nvarchar-50")]
        public String aractanitim_referans { get; set; }
        /// <summary>
        /// aractanitim_telefon allows only 10 characters, the shortest bound in this class.
        /// </summary>
        [Description("nvarchar-10")]
        public String aractanitim_telefon { get; set; }
        [Description("byte")]
        public byte aractanitim_aractipi { get; set; }
        [Description("byte")]
        public byte aractanitim_kasatipi { get; set; }
        [Description("nvarchar-50")]
        public String aractanitim_ruhsatsahibi { get; set; }
        [Description("byte")]
        public byte aractanitim_adr { get; set; }
        [Description("byte")]
        public byte aractanitim_marka { get; set; }
        /// <summary>
        /// aractanitim_tesciltarihi cannot be null, so a date that is not known still has some
        /// value, DateTime.MinValue if it is never set.
        /// </summary>
        [Description("datetime")]
        public System.DateTime aractanitim_tesciltarihi { get; set; }
    }
}
