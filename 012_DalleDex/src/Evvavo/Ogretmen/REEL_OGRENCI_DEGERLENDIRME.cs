/*
 * Declares a GenerateTables subclass for one row that holds an int ogrenci_degerlendirme_puan and
 * seven UNIQUEIDENTIFIER reference columns besides its own guid. Each property is labelled with a
 * SQL Server type in its Description. The constructor only forwards the SqlCommand.
 */
using ReelClassLibrary;
using TeldaRia;
using System;
using System.Data.SqlClient;
using System.ComponentModel;
using DalleDex.Structure;

namespace DalleDex.Evvavo.Ogretmen
{
    public class REEL_OGRENCI_DEGERLENDIRME : GenerateTables
    {
        public REEL_OGRENCI_DEGERLENDIRME(SqlCommand km) : base(km) { }

        [Description("UNIQUEIDENTIFIER")]
        public Guid ogrenci_degerlendirme_guid { get; set; }
        /// <summary>
        /// ogrenci_degerlendirme_id is the single starred column.
        /// </summary>
        [Description("int*")]
        public int ogrenci_degerlendirme_id { get; set; }
        [Description("datetime")]
        public DateTime ogrenci_degerlendirme_createdate { get; set; }
        [Description("int")]
        public int ogrenci_degerlendirme_createuser { get; set; }
        [Description("datetime")]
        public DateTime ogrenci_degerlendirme_lastupdate { get; set; }
        [Description("int")]
        public int ogrenci_degerlendirme_lastupuser { get; set; }
        [Description("UNIQUEIDENTIFIER")]
        public Guid ogrenci_degerlendirme_ogretmen_guid { get; set; }
        [Description("UNIQUEIDENTIFIER")]
        public Guid ogrenci_degerlendirme_soru_guid { get; set; }
        /// <summary>
        /// This is an int, so a score left unset reads 0 and cannot be told apart from a stored
        /// zero inside this class.
        /// </summary>
        [Description("int")]
        public int ogrenci_degerlendirme_puan { get; set; }
        [Description("UNIQUEIDENTIFIER")]
        public Guid ogrenci_degerlendirme_ogrenci_guid { get; set; }
        [Description("UNIQUEIDENTIFIER")]
        public Guid ogrenci_degerlendirme_anket_guid { get; set; }
        /// <summary>
        /// The last three properties drop the ogrenci_degerlendirme_ prefix and use ogrenci_
        /// instead. Keep the names as written, since the property name is what reflection returns.
        /// </summary>
        [Description("UNIQUEIDENTIFIER")]
        public Guid ogrenci_ders_guid { get; set; }
        [Description("UNIQUEIDENTIFIER")]
        public Guid ogrenci_sinifduzey_guid { get; set; }
        [Description("UNIQUEIDENTIFIER")]
        public Guid ogrenci_sinifsube_guid { get; set; }
    }
}
