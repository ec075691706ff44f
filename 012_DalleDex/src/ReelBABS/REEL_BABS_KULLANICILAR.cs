/*
 * Describes one row as properties on a GenerateTables subclass built from a SqlCommand. It has a
 * starred int key, a Guid, date and user pairs, and mostly "nvarchar-max" texts. An int
 * kullanici_tip, a bool, an int kullanici_erpuserno and a Guid typed like
 * REEL_BABS_FIRMALAR.firma_guid complete it.
 */
using DalleDex.Structure;
using System;
using System.ComponentModel;
using System.Data.Entity;
using System.Data.SqlClient;

namespace DalleDex.ReelBABS
{
    public class REEL_BABS_KULLANICILAR : GenerateTables
    {
        #region [ Constructure ]
        public REEL_BABS_KULLANICILAR(SqlCommand km) : base(km) { }
        #endregion

        #region [ Public Properties ]
        [Description("int*")] public int kullanici_id { get; set; }
        [Description("UNIQUEIDENTIFIER")] public Guid kullanici_guid { get; set; }
        [Description("datetime")] public DateTime kullanici_createdate { get; set; }
        [Description("int")] public int kullanici_createuser { get; set; }
        [Description("datetime")] public DateTime kullanici_lastupdate { get; set; }
        [Description("int")] public int kullanici_lastupuser { get; set; }
        /// <summary>
        /// kullanici_email has a length of 250 and is the only text member here with a numeric
        /// bound.
        /// </summary>
        [Description("nvarchar-250")] public string kullanici_email { get; set; }
        /// <summary>
        /// kullanici_sifre is a plain string with "nvarchar-max", and this class does no processing
        /// on it.
        /// </summary>
        [Description("nvarchar-max")] public string kullanici_sifre { get; set; }
        [Description("nvarchar-max")] public string kullanici_ad { get; set; }
        [Description("nvarchar-max")] public string kullanici_soyad { get; set; }
        [Description("nvarchar-max")] public string kullanici_ceptel { get; set; }
        [Description("nvarchar-max")] public string kullanici_unvan { get; set; }
        /// <summary>
        /// kullanici_tip is an int with no range check in this class.
        /// </summary>
        [Description("int")] public int kullanici_tip { get; set; }
        /// <summary>
        /// Defaults to false when left unset.
        /// </summary>
        [Description("bit")] public bool kullanici_pasif { get; set; }
        [Description("int")] public int kullanici_erpuserno { get; set; }
        /// <summary>
        /// Same Guid type as REEL_BABS_FIRMALAR.firma_guid, so it can be compared or assigned
        /// without conversion.
        /// </summary>
        [Description("UNIQUEIDENTIFIER")] public Guid kullanici_firmaguid { get; set; }
        [Description("nvarchar-max")] public string kullanici_moduladi { get; set; }
        #endregion

        #region [ Sub Class Blocks ]
        #endregion
    }
}
