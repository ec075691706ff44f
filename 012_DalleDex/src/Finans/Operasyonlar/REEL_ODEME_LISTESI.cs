/*
 * Declares one record that repeats most of REEL_EVRAK_ONAY's fields under an ol_ prefix: the code,
 * amount, int code, due date, table name, type, series, number, approving user and approval date.
 * It adds a group number, a second date, a second amount, an int type and a 250-character code.
 * Each property is tagged with its SQL type text, and the constructor only forwards its SqlCommand
 * to GenerateTables.
 */
using ReelClassLibrary;
using DalleDex.Structure;
using TeldaRia;
using System;
using System.Data.SqlClient;

namespace DalleDex.Finans.Operasyonlar
{
    public class REEL_ODEME_LISTESI : GenerateTables
    {
        public REEL_ODEME_LISTESI(SqlCommand km) : base(km)
        {
        }
        [System.ComponentModel.Description("int*")]
        public int ol_id { get; set; }
        [System.ComponentModel.Description("UNIQUEIDENTIFIER")]
        public Guid ol_guid { get; set; }
        [System.ComponentModel.Description("datetime")]
        public DateTime ol_createdate { get; set; }
        [System.ComponentModel.Description("int")]
        public int ol_createuser { get; set; }
        [System.ComponentModel.Description("datetime")]
        public DateTime ol_lastupdate { get; set; }
        [System.ComponentModel.Description("int")]
        public int ol_lastupuser { get; set; }
        [System.ComponentModel.Description("nvarchar-50")]
        public string ol_carikod { get; set; }
        /// <summary>
        /// ol_grupno is a plain int that reads 0 until set.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int ol_grupno { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal ol_tutar { get; set; }
        [System.ComponentModel.Description("int")]
        public int ol_doviz { get; set; }
        [System.ComponentModel.Description("datetime")]
        public DateTime ol_vade { get; set; }
        /// <summary>
        /// ol_odemetarihi is a datetime kept apart from ol_vade, so the two dates can differ.
        /// </summary>
        [System.ComponentModel.Description("datetime")]
        public DateTime ol_odemetarihi { get; set; }
        /// <summary>
        /// ol_odenecektutar is held separately from ol_tutar, and nothing here computes one from
        /// the other.
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal ol_odenecektutar { get; set; }
        [System.ComponentModel.Description("nvarchar-250")]
        public string ol_tablename { get; set; }
        [System.ComponentModel.Description("int")]
        public int ol_evraktip { get; set; }
        [System.ComponentModel.Description("nvarchar-50")]
        public string ol_evrakseri { get; set; }
        [System.ComponentModel.Description("int")]
        public int ol_evraksira { get; set; }
        [System.ComponentModel.Description("int")]
        public int ol_onayuserid { get; set; }
        [System.ComponentModel.Description("datetime")]
        public DateTime ol_onaytarihi { get; set; }
        /// <summary>
        /// ol_odemetipi is an int. REEL_FINANS_ODEME_EMIRLERI declares an int enum ODEMETIPLERI,
        /// but nothing here links that enum to this field.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int ol_odemetipi { get; set; }
        [System.ComponentModel.Description("nvarchar-250")]
        public string ol_odemekodu { get; set; }
    }
}
