/*
 * Declares a wider row shape on the same pattern as REEL_KAYITLI_OGRENCILER: a GenerateTables
 * subclass whose properties each carry a Description string giving a SQL Server type. Its ko_
 * names overlap only in part with that class. ko_kayittarihi and ko_akademikyil recur, while
 * ko_sube stands where the other class has ko_subekodu, so the two classes are not
 * interchangeable. Nothing in the class reads the attributes or the command.
 */
using ReelClassLibrary;
using TeldaRia;
using System;
using System.Data.SqlClient;
using System.ComponentModel;
using DalleDex.Structure;

namespace DalleDex.Evvavo.OgrenciKayit
{
    public class REEL_KAYITLI_OLMAYAN_OGRENCILER : GenerateTables
    {
        /// <summary>
        /// The SqlCommand is forwarded untouched, and the class keeps no field of its own.
        /// </summary>
        public REEL_KAYITLI_OLMAYAN_OGRENCILER(SqlCommand km) : base(km) { }

        [Description("UNIQUEIDENTIFIER")]
        public Guid ko_guid { get; set; }
        /// <summary>
        /// ko_id is the one property whose type string ends in a star.
        /// </summary>
        [Description("int*")]
        public int ko_id { get; set; }
        [Description("datetime")]
        public DateTime ko_createdate { get; set; }
        [Description("int")]
        public int ko_createuser { get; set; }
        [Description("datetime")]
        public DateTime ko_lastupdate { get; set; }
        [Description("int")]
        public int ko_lastupuser { get; set; }
        [Description("nvarchar-max")]
        public string ko_akademikyil { get; set; }
        [Description("nvarchar-max")]
        public string ko_sube { get; set; }
        [Description("int")]
        public int ko_ogrencino { get; set; }
        [Description("datetime")]
        public DateTime ko_kayittarihi { get; set; }
        [Description("nvarchar-max")]
        public string ko_tcno { get; set; }
        [Description("nvarchar-max")]
        public string ko_ad { get; set; }
        [Description("nvarchar-max")]
        public string ko_soyad { get; set; }
        /// <summary>
        /// Left unset, ko_dogumtarihi holds DateTime.MinValue, which falls outside the SQL Server
        /// datetime range, so it needs a real value before it is written to such a column.
        /// </summary>
        [Description("datetime")]
        public DateTime ko_dogumtarihi { get; set; }
        [Description("nvarchar-max")]
        public string ko_dogumyeri { get; set; }
        [Description("nvarchar-max")]
        public string ko_anneadi { get; set; }
        [Description("nvarchar-max")]
        public string ko_babaadi { get; set; }
        /// <summary>
        /// bool properties map to "bit", and an unset one reads false, never null.
        /// </summary>
        [Description("bit")]
        public bool ko_annebabaayrimi { get; set; }
        [Description("nvarchar-max")]
        public string ko_velayetdurumu { get; set; }
        [Description("nvarchar-max")]
        public string ko_cinsiyet { get; set; }
        [Description("nvarchar-max")]
        public string ko_email { get; set; }
        [Description("nvarchar-max")]
        public string ko_ceptel { get; set; }
        /// <summary>
        /// This Guid column and the three after it default to Guid.Empty when unset, not to null.
        /// </summary>
        [Description("UNIQUEIDENTIFIER")]
        public Guid ko_okulduzeyi { get; set; }
        [Description("UNIQUEIDENTIFIER")]
        public Guid ko_sinifduzeyi { get; set; }
        [Description("UNIQUEIDENTIFIER")]
        public Guid ko_sinifsube { get; set; }
        [Description("UNIQUEIDENTIFIER")]
        public Guid ko_gelecegiokul { get; set; }
        [Description("nvarchar-max")]
        public string ko_adres { get; set; }
        [Description("nvarchar-max")]
        public string ko_il { get; set; }
        [Description("nvarchar-max")]
        public string ko_ilce { get; set; }
        [Description("nvarchar-max")]
        public string ko_ozelnot { get; set; }
        [Description("bit")]
        public bool ko_adresogrenciileaynimi { get; set; }
    }
}
