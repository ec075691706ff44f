/*
 * Declares seventeen columns for GenerateTables: the Guid, asterisked int id and
 * create/last-update head, two text columns, a datetime, a text dersno, and seven Guid columns
 * whose names echo the guid columns of REEL_VERILEN_ODEVLER and REEL_DEVAMSIZLIK_TURLERI.
 */
using ReelClassLibrary;
using System;
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.Evvavo.OgrenciKayit
{
    public class REEL_OGRENCI_YOKLAMALARI : DalleDex.Structure.GenerateTables
    {
        public REEL_OGRENCI_YOKLAMALARI(SqlCommand km) : base(km)
        {

        }

        [Description("UNIQUEIDENTIFIER")]
        public Guid yoklama_guid { get; set; }

        [Description("int*")]
        public int yoklama_id { get; set; }

        [Description("datetime")]
        public DateTime yoklama_createdate { get; set; }

        [Description("int")]
        public int yoklama_createuser { get; set; }

        [Description("datetime")]
        public DateTime yoklama_lastupdate { get; set; }

        [Description("int")]
        public int yoklama_lastupuser { get; set; }

        /// <summary>
        /// Named akademikyilkodu here, while the other classes use akademikyil.
        /// </summary>
        [Description("nvarchar-max")]
        public string yoklama_akademikyilkodu { get; set; }


        [Description("nvarchar-max")]
        public string yoklama_subekodu { get; set; }

        [Description("datetime")]
        public DateTime yoklama_tarih { get; set; }

        /// <summary>
        /// Spelled okulduzeyiguid, and below sinifduzeyiguid, with an extra i compared with
        /// REEL_VERILEN_ODEVLER.
        /// </summary>
        [Description("UNIQUEIDENTIFIER")]
        public Guid yoklama_okulduzeyiguid { get; set; }

        [Description("UNIQUEIDENTIFIER")]
        public Guid yoklama_sinifduzeyiguid { get; set; }

        [Description("UNIQUEIDENTIFIER")]
        public Guid yoklama_sinifsubeguid { get; set; }

        /// <summary>
        /// Held as nvarchar-max text rather than int, so "2" and "02" count as different values.
        /// </summary>
        [Description("nvarchar-max")]
        public string yoklama_dersno { get; set; }

        [Description("UNIQUEIDENTIFIER")]
        public Guid yoklama_ogrenciguid { get; set; }

        /// <summary>
        /// The same Guid type as devtur_guid in REEL_DEVAMSIZLIK_TURLERI.
        /// </summary>
        [Description("UNIQUEIDENTIFIER")]
        public Guid yoklama_devamsizlikturuguid { get; set; }

        [Description("UNIQUEIDENTIFIER")]
        public Guid yoklama_dersguid { get; set; }

        [Description("UNIQUEIDENTIFIER")]
        public Guid yoklama_ogretmenguid { get; set; }
    }
}
