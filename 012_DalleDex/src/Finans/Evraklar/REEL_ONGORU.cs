/*
 * Declares one dated record as typed properties: an int* id and a UNIQUEIDENTIFIER, four create
 * and update stamps, then a date, int codes, text codes, amounts and a due date. Each property is
 * tagged with its SQL type text. The constructor only forwards its SqlCommand to GenerateTables,
 * and no field is derived from another.
 */
using ReelClassLibrary;
using DalleDex.Structure;
using TeldaRia;
using System;
using System.Data.SqlClient;

namespace DalleDex.Finans.Evraklar
{
    public class REEL_ONGORU:GenerateTables
    {
        public REEL_ONGORU(SqlCommand km) : base(km)
        {
        }
        /// <summary>
        /// on_id carries the asterisk; on_guid is a second, UNIQUEIDENTIFIER identifier beside it.
        /// </summary>
        [System.ComponentModel.Description("int*")]
        public int on_id { get; set; }
        [System.ComponentModel.Description("UNIQUEIDENTIFIER")]
        public Guid on_guid { get; set; }
        /// <summary>
        /// The create and update stamps follow the pattern used in several of these classes, a
        /// datetime plus an int for creation and again for the last update. None is nullable, so
        /// unset stamps read DateTime.MinValue and 0.
        /// </summary>
        [System.ComponentModel.Description("datetime")]
        public DateTime on_createdate { get; set; }
        [System.ComponentModel.Description("int")]
        public int on_createuser { get; set; }
        [System.ComponentModel.Description("datetime")]
        public DateTime on_lastupdate { get; set; }
        [System.ComponentModel.Description("int")]
        public int on_lastupuser { get; set; }
        /// <summary>
        /// on_tarih and on_vade are separate datetime values, and nothing here orders or relates
        /// the two.
        /// </summary>
        [System.ComponentModel.Description("datetime")]
        public DateTime on_tarih { get; set; }
        [System.ComponentModel.Description("int")]
        public int on_cins { get; set; }
        /// <summary>
        /// on_kod and on_stokkodu are each tagged for 50 characters.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-50")]
        public string on_kod { get; set; }
        [System.ComponentModel.Description("nvarchar-50")]
        public string on_stokkodu { get; set; }
        [System.ComponentModel.Description("int")]
        public int on_odemeturu { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal on_tutar  { get; set; }
        [System.ComponentModel.Description("int")]
        public int on_doviz  { get; set; }
        [System.ComponentModel.Description("int")]
        public int on_karsidoviz  { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal on_karsidovizkur  { get; set; }
        [System.ComponentModel.Description("datetime")]
        public DateTime on_vade { get; set; }
        /// <summary>
        /// on_aciklama is tagged for 150 characters.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-150")]
        public string on_aciklama { get; set; }
    }
}
