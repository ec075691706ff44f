/*
 * Describes a row shape on GenerateTables built from a SqlCommand. A starred string key of length
 * 50 and length-550 text members make up most of it, and ders_tarihi is the only typed date. It
 * carries a subset of the REEL_DERS_PROGRAMI_LISTESI names, without the _sys and _dis pairs.
 */
using DalleDex.Structure;
using System;
using System.ComponentModel;
using System.Data.Entity;
using System.Data.SqlClient;

namespace DalleDex.Evvavo.Entegrasyon
{
    public class REEL_DISKAYNAK : GenerateTables
    {
        #region [ Constructure ]
        public REEL_DISKAYNAK(SqlCommand km) : base(km) { }
        #endregion

        #region [ Public Properties ]
        /// <summary>
        /// A string key, so a Guid has to be turned into text first; its 36-character form fits the
        /// length of 50.
        /// </summary>
        [Description("nvarchar-50*")] public string reel_guid { get; set; }
        [Description("nvarchar-550")] public string reel_subekodu { get; set; }
        [Description("nvarchar-550")] public string reel_akademikyil { get; set; }
        [Description("nvarchar-550")] public string reel_period_haftasi { get; set; }
        [Description("nvarchar-550")] public string reel_sinifkodu { get; set; }
        [Description("nvarchar-550")] public string reel_sinifadi { get; set; }
        [Description("nvarchar-550")] public string reel_derskodu { get; set; }
        [Description("nvarchar-550")] public string reel_dersadi { get; set; }
        [Description("nvarchar-550")] public string reel_ogretmenadi { get; set; }
        /// <summary>
        /// reel_derssirasi is text, so ordering rows by it compares characters, not numbers.
        /// </summary>
        [Description("nvarchar-550")] public string reel_derssirasi { get; set; }
        [Description("nvarchar-550")] public string reel_dersgunu { get; set; }
        [Description("nvarchar-550")] public string reel_derssaati_baslangic { get; set; }
        [Description("nvarchar-550")] public string reel_derssaati_bitis { get; set; }
        [Description("nvarchar-550")] public string lesson_id { get; set; }
        /// <summary>
        /// Unlike the string ders_tarihi in REEL_DERS_PROGRAMI_LISTESI, this is a DateTime. Left
        /// unset it is DateTime.MinValue, which is below the SQL Server datetime range.
        /// </summary>
        [Description("datetime")] public DateTime ders_tarihi { get; set; }
        #endregion

        #region [ Sub Class Blocks ]
        #endregion
    }
}
