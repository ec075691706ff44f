/*
 * Declares the widest sinav row as a GenerateTables subclass. It holds nvarchar-100 and
 * nvarchar-500 codes, a sinavadi, three Guid references, six bit flags, a sinavtarihi and four
 * ints. Each property is labelled with a SQL Server type in its Description. The constructor
 * forwards the SqlCommand, and nothing else runs.
 */
using ReelClassLibrary;
using TeldaRia;
using System;
using System.Data.SqlClient;
using System.ComponentModel;
using DalleDex.Structure;

namespace DalleDex.Evvavo.OlcmeDegerlendirme
{
    public class REEL_SINAV_TANIMLARI : GenerateTables
    {
        public REEL_SINAV_TANIMLARI(SqlCommand km) : base(km) { }

        /// <summary>
        /// The row guid is starred, and there is no int id.
        /// </summary>
        [Description("UNIQUEIDENTIFIER*")]
        public Guid guid { get; set; }
        [Description("datetime")]
        public DateTime createdate { get; set; }
        [Description("int")]
        public int createuser { get; set; }
        [Description("datetime")]
        public DateTime lastupdate { get; set; }
        [Description("int")]
        public int lastupuser { get; set; }
        [Description("nvarchar-100")]
        public string subekodu { get; set; }
        [Description("nvarchar-100")]
        public string akademikyilkodu { get; set; }
        [Description("nvarchar-500")]
        public string sinavadi { get; set; }
        [Description("UNIQUEIDENTIFIER")]
        public Guid puanguid { get; set; }
        /// <summary>
        /// Each of the six bool flags maps to "bit" and reads false until set, so a new instance
        /// starts with aktifmi and kilitlimi both false.
        /// </summary>
        [Description("bit")]
        public bool misafirkatilimolacakmi { get; set; }
        [Description("bit")]
        public bool bursluluksinavimi { get; set; }
        [Description("bit")]
        public bool kilitlimi { get; set; }
        [Description("bit")]
        public bool aktifmi { get; set; }
        /// <summary>
        /// sinavtarihi stays DateTime.MinValue if unset, which is below the SQL datetime range.
        /// </summary>
        [Description("datetime")]
        public DateTime sinavtarihi { get; set; }
        /// <summary>
        /// The int properties from here on take any value, zero or negative included, with no check
        /// in this class.
        /// </summary>
        [Description("int")]
        public int oturumsayisi { get; set; }
        [Description("int")]
        public int cevapsiksayisi { get; set; }
        [Description("int")]
        public int bolensayisi { get; set; }
        [Description("bit")]
        public bool kopyalanabilirmi { get; set; }
        [Description("bit")]
        public bool sinavbagimlimi { get; set; }
        [Description("UNIQUEIDENTIFIER")]
        public Guid sinavsonucdurumguid { get; set; }
        [Description("UNIQUEIDENTIFIER")]
        public Guid kitapcikturuguid { get; set; }
        [Description("nvarchar-500")]
        public string okulkodu { get; set; }
        [Description("nvarchar-500")]
        public string sinifkodu { get; set; }
        [Description("nvarchar-500")]
        public string okulsinifsubekodu { get; set; }
        [Description("int")]
        public int sinavbasvurutipi { get; set; }
    }
}
