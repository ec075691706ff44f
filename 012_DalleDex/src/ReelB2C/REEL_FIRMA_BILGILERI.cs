/*
 * Describes one row as properties on a GenerateTables subclass whose only constructor forwards a
 * SqlCommand. It holds a Guid, a starred int id and date and user pairs. Every text member is
 * "nvarchar-max", with no numeric length part. The phone, fax and address values are separate
 * numbered properties rather than a collection, so adding one more means adding a property.
 */
using DalleDex.Structure;
using System;
using System.ComponentModel;
using System.Data.Entity;
using System.Data.SqlClient;

namespace DalleDex.ReelB2C
{
    public class REEL_FIRMA_BILGILERI : GenerateTables
    {
        #region [ Constructure ]
        public REEL_FIRMA_BILGILERI(SqlCommand km) : base(km) { }
        #endregion

        #region [ Public Properties ]
        /// <summary>
        /// The Guid is declared before the starred firma_bilgileri_id, so the star is not on the
        /// first property.
        /// </summary>
        [Description("UNIQUEIDENTIFIER")]public Guid firma_bilgileri_guid { get; set; }
        [Description("int*")]public int firma_bilgileri_id { get; set; }
        /// <summary>
        /// Left unset, a DateTime is DateTime.MinValue, below the SQL Server datetime range, and
        /// the same holds for firma_bilgileri_lastupdate.
        /// </summary>
        [Description("datetime")]public DateTime firma_bilgileri_createdate { get; set; }
        [Description("int")]public int firma_bilgileri_createuser { get; set; }
        [Description("datetime")]public DateTime firma_bilgileri_lastupdate { get; set; }
        [Description("int")]public int firma_bilgileri_lastupuser { get; set; }
        /// <summary>
        /// "max" takes the place of a number after the hyphen, unlike "nvarchar-250" style lengths
        /// elsewhere.
        /// </summary>
        [Description("nvarchar-max")]public string firma_bilgileri_path { get; set; }
        [Description("nvarchar-max")]public string firma_bilgileri_unvan { get; set; }
        [Description("nvarchar-max")]public string firma_bilgileri_hakkimizda { get; set; }
        [Description("nvarchar-max")]public string firma_bilgileri_adres { get; set; }
        /// <summary>
        /// firma_bilgileri_adres2 and adres3 are independent of firma_bilgileri_adres, and any of
        /// them may be left null.
        /// </summary>
        [Description("nvarchar-max")]public string firma_bilgileri_adres2 { get; set; }
        [Description("nvarchar-max")]public string firma_bilgileri_adres3 { get; set; }
        /// <summary>
        /// Six telno members follow; an unset one stays null rather than empty.
        /// </summary>
        [Description("nvarchar-max")]public string firma_bilgileri_telno1 { get; set; }
        [Description("nvarchar-max")]public string firma_bilgileri_telno2 { get; set; }
        [Description("nvarchar-max")]public string firma_bilgileri_telno3 { get; set; }
        [Description("nvarchar-max")]public string firma_bilgileri_telno4 { get; set; }
        [Description("nvarchar-max")]public string firma_bilgileri_telno5 { get; set; }
        [Description("nvarchar-max")]public string firma_bilgileri_telno6 { get; set; }
        /// <summary>
        /// Only two fax members exist, against six for telephone.
        /// </summary>
        [Description("nvarchar-max")]public string firma_bilgileri_faxno1 { get; set; }
        [Description("nvarchar-max")]public string firma_bilgileri_faxno2 { get; set; }
        #endregion

        #region [ Sub Class Blocks ]
        #endregion
    }
}
