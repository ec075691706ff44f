/*
 * Declares a row of typed properties over GenerateTables, built around a SqlCommand passed to the
 * base constructor. Every property begins with dosyaek_. The row holds date and user pairs for
 * creation and last update, next to table, type and related-record columns.
 */
using DalleDex.Structure;
using System;
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.SystemTables
{
    public class REEL_DOSYA_EKLERI : GenerateTables
    {
        public REEL_DOSYA_EKLERI(SqlCommand km) : base(km)
        {
        }
        [Description("int*")]
        public int dosyaek_id { get; set; }
        [Description("UNIQUEIDENTIFIER")]
        public Guid dosyaek_guid { get; set; }
        [Description("datetime")]
        public DateTime dosyaek_createdate { get; set; }
        [Description("int")]
        public int dosyaek_createuser { get; set; }
        [Description("datetime")]
        public DateTime dosyaek_lastupdate { get; set; }
        [Description("int")]
        public int dosyaek_lastupuser { get; set; }
        [Description("nvarchar-max")]
        public string dosyaek_tablename { get; set; }
        [Description("int")]
        public int dosyaek_tip { get; set; }
        /// <summary>
        /// The related record can be named both by the int dosyaek_relatedrecno and by the Guid
        /// dosyaek_relatedguid. This class does not require either one and does not keep the two
        /// consistent.
        /// </summary>
        [Description("int")]
        public int dosyaek_relatedrecno { get; set; }
        [Description("UNIQUEIDENTIFIER")]
        public Guid dosyaek_relatedguid { get; set; }
        [Description("nvarchar-max")]
        public string dosyaek_filename { get; set; }
        [Description("nvarchar-max")]
        public string dosyaek_uzanti { get; set; }
        [Description("nvarchar-max")]
        public string dosyaek_httppath { get; set; }

    }
}
