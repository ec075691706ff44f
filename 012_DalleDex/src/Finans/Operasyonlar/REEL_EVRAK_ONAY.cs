/*
 * Declares one record with audit stamps, a 50-character code, an amount with an int code and due
 * date, a reference made of a table name, type, series and number, and approval fields. Each
 * property is tagged with its SQL type text, and the constructor only forwards its SqlCommand to
 * GenerateTables.
 */
using ReelClassLibrary;
using DalleDex.Structure;
using TeldaRia;
using System;
using System.Data.SqlClient;

namespace DalleDex.Finans.Operasyonlar
{
    public class REEL_EVRAK_ONAY:GenerateTables
    {
        public REEL_EVRAK_ONAY(SqlCommand km) : base(km)
        {
        }
        /// <summary>
        /// evr_id carries the asterisk; evr_guid is a separate UNIQUEIDENTIFIER.
        /// </summary>
        [System.ComponentModel.Description("int*")]
        public int evr_id { get; set; }
        [System.ComponentModel.Description("UNIQUEIDENTIFIER")]
        public Guid evr_guid { get; set; }
        [System.ComponentModel.Description("datetime")]
        public DateTime evr_createdate { get; set; }
        [System.ComponentModel.Description("int")]
        public int evr_createuser { get; set; }
        [System.ComponentModel.Description("datetime")]
        public DateTime evr_lastupdate { get; set; }
        [System.ComponentModel.Description("int")]
        public int evr_lastupuser { get; set; }
        [System.ComponentModel.Description("nvarchar-50")]
        public string evr_carikod { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal evr_tutar { get; set; }
        [System.ComponentModel.Description("int")]
        public int evr_doviz { get; set; }
        [System.ComponentModel.Description("datetime")]
        public DateTime evr_vade { get; set; }
        /// <summary>
        /// evr_tablename allows 250 characters, and the reference continues with an int type, a
        /// 50-character series and an int number.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-250")]
        public string evr_tablename { get; set; }
        [System.ComponentModel.Description("int")]
        public int evr_evraktip { get; set; }
        [System.ComponentModel.Description("nvarchar-50")]
        public string evr_evrakseri { get; set; }
        [System.ComponentModel.Description("int")]
        public int evr_evraksira { get; set; }
        /// <summary>
        /// evr_onayuserid and evr_onaytarihi are non-nullable, so a record built without them
        /// carries 0 and DateTime.MinValue.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int evr_onayuserid { get; set; }
        [System.ComponentModel.Description("datetime")]
        public DateTime evr_onaytarihi { get; set; }
        /// <summary>
        /// evr_onaysiz is a separate bool; nothing in this class ties its value to the user and
        /// date above.
        /// </summary>
        [System.ComponentModel.Description("bit")]
        public bool evr_onaysiz { get; set; }
    }

}
