/*
 * Declares one table's row shape as a GenerateTables subclass. Each property pairs a CLR type with
 * a Description string naming a SQL Server column type, and no code here reads that string. The
 * constructor only forwards its SqlCommand to the base.
 */
using ReelClassLibrary;
using TeldaRia;
using System;
using System.Data.SqlClient;
using System.ComponentModel;
using DalleDex.Structure;

namespace DalleDex.Evvavo.OgrenciKayit
{
    public class REEL_KAYITLI_OGRENCILER : GenerateTables
    {
        /// <summary>
        /// km is passed on unchecked, so a null command reaches the base constructor as it is.
        /// </summary>
        public REEL_KAYITLI_OGRENCILER(SqlCommand km) : base(km) { }

        [Description("UNIQUEIDENTIFIER")]
        public Guid ko_guid { get; set; }
        /// <summary>
        /// Of all the properties, only ko_id has the trailing star in its type string.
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
        public string ko_subekodu { get; set; }
        [Description("nvarchar-max")]
        public string ko_akademikyil { get; set; }
        [Description("int")]
        public int ko_kayitnumarasi { get; set; }
        [Description("datetime")]
        public DateTime ko_kayittarihi { get; set; }
        [Description("UNIQUEIDENTIFIER")]
        public Guid ko_ogrenciguid { get; set; }
        [Description("UNIQUEIDENTIFIER")]
        public Guid ko_sinifguid { get; set; }
        [Description("UNIQUEIDENTIFIER")]
        public Guid ko_teklifguid { get; set; }
        [Description("int")]
        public int ko_kayittipi { get; set; }
    }
}
