/*
 * Describes one row as properties on a GenerateTables subclass built from a SqlCommand. Its
 * members are a starred int key, a Guid, date and user pairs, mostly "nvarchar-max" texts, and
 * int, bool, DateTime and Guid settings. It also holds a Guid that can point to another row of the
 * same class.
 */
using DalleDex.Structure;
using System;
using System.ComponentModel;
using System.Data.Entity;
using System.Data.SqlClient;

namespace DalleDex.ReelBABS
{
    public class REEL_BABS_FIRMALAR : GenerateTables
    {
        #region [ Constructure ]
        public REEL_BABS_FIRMALAR(SqlCommand km) : base(km) { }
        #endregion

        #region [ Public Properties ]
        [Description("int*")]public int firma_id { get; set; }
        [Description("UNIQUEIDENTIFIER")]public Guid firma_guid { get; set; }
        [Description("datetime")]public DateTime firma_createdate { get; set; }
        [Description("int")]public int firma_createuser { get; set; }
        [Description("datetime")]public DateTime firma_lastupdate { get; set; }
        [Description("int")]public int firma_lastupuser { get; set; }
        /// <summary>
        /// "nvarchar-11" gives a length of 11, the shortest text bound in this class.
        /// </summary>
        [Description("nvarchar-11")]public string firma_vkn { get; set; }
        [Description("nvarchar-max")]public string firma_unvan { get; set; }
        [Description("nvarchar-max")]public string firma_adres { get; set; }
        [Description("nvarchar-max")]public string firma_il { get; set; }
        [Description("nvarchar-max")]public string firma_ilce { get; set; }
        /// <summary>
        /// A bool defaults to false, so a row built without setting firma_pasif has it false.
        /// </summary>
        [Description("bit")]public bool firma_pasif { get; set; }
        /// <summary>
        /// firma_skt is a DateTime, and left unset it is DateTime.MinValue, below the SQL Server
        /// datetime range.
        /// </summary>
        [Description("datetime")]public DateTime firma_skt { get; set; }
        [Description("nvarchar-max")]public string firma_bilgimesaji { get; set; }
        [Description("nvarchar-max")]public string firma_apipath { get; set; }
        [Description("nvarchar-max")]public string firma_telno { get; set; }
        [Description("nvarchar-max")]public string firma_faxno { get; set; }
        /// <summary>
        /// firma_entegrasyontipi is a plain int; nothing in this class limits its values.
        /// </summary>
        [Description("int")]public int firma_entegrasyontipi { get; set; }
        /// <summary>
        /// The text after the hyphen here is 4001.
        /// </summary>
        [Description("nvarchar-4001")]public string firma_ayarlar { get; set; }
        /// <summary>
        /// Same Guid type as firma_guid, so another REEL_BABS_FIRMALAR row's firma_guid can be
        /// assigned directly.
        /// </summary>
        [Description("UNIQUEIDENTIFIER")]public Guid firma_baglifirmaguid { get; set; }
        /// <summary>
        /// The flag and firma_baglifirmaguid above are set independently, and the class does not
        /// tie one to the other.
        /// </summary>
        [Description("bit")]public bool firma_altfirma { get; set; }
        [Description("int")]public int firma_erpversiyon { get; set; }
        /// <summary>
        /// firma_erpmasterdbname and firma_erpdbname each have a length of 150.
        /// </summary>
        [Description("nvarchar-150")]public string firma_erpmasterdbname { get; set; }
        [Description("nvarchar-150")]public string firma_erpdbname { get; set; }
        /// <summary>
        /// firma_erpfirmano and firma_erpsubeno default to 0 when left unset.
        /// </summary>
        [Description("int")]public int firma_erpfirmano { get; set; }
        [Description("int")]public int firma_erpsubeno { get; set; }
        [Description("int")]public int firma_alternatifdoviz { get; set; }
        /// <summary>
        /// firma_alternatifdoviz and firma_kurhesapsekli are plain ints with no value checks here.
        /// </summary>
        [Description("int")]public int firma_kurhesapsekli { get; set; }
        #endregion

        #region [ Sub Class Blocks ]
        #endregion
    }
}
