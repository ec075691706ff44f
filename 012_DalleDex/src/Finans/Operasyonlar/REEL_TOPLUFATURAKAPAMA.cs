/*
 * Declares a header record with audit stamps, a date, an int number, a 50-character code, series
 * and number, two 150-character codes and three amounts. Each property is tagged with its SQL type
 * text. The constructor only forwards its SqlCommand to GenerateTables, and no total or check is
 * computed here.
 */
using ReelClassLibrary;
using DalleDex.Structure;
using TeldaRia;
using System;
using System.Data.SqlClient;

namespace DalleDex.Finans.Operasyonlar
{
    public class REEL_TOPLUFATURAKAPAMA: GenerateTables
    {
        public REEL_TOPLUFATURAKAPAMA(SqlCommand km) : base(km)
        {
        }
        [System.ComponentModel.Description("int*")]
        public int tfk_id { get; set; }
        /// <summary>
        /// The blank line below does not detach this attribute; C# applies it to tfk_guid.
        /// </summary>
        [System.ComponentModel.Description("UNIQUEIDENTIFIER")]

        public Guid tfk_guid { get; set; }
        [System.ComponentModel.Description("datetime")]
        public DateTime tfk_createdate { get; set; }
        [System.ComponentModel.Description("int")]
        public int tfk_createuser { get; set; }
        [System.ComponentModel.Description("datetime")]
        public DateTime tfk_lastupdate { get; set; }
        [System.ComponentModel.Description("int")]
        public int tfk_lastupuser { get; set; }
        [System.ComponentModel.Description("datetime")]
        public DateTime tfk_tarih { get; set; }
        /// <summary>
        /// tfk_no is an int held apart from tfk_evraksira, so the two numbers are not tied together
        /// here.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int tfk_no { get; set; }
        [System.ComponentModel.Description("nvarchar-50")]
        public string tfk_bankakodu { get; set; }
        [System.ComponentModel.Description("nvarchar-50")]
        public string tfk_evrakseri { get; set; }
        [System.ComponentModel.Description("int")]
        public int tfk_evraksira { get; set; }
        /// <summary>
        /// tfk_srmmerkezi and tfk_projekodu are each tagged for 150 characters.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-150")]
        public string tfk_srmmerkezi { get; set; }
        [System.ComponentModel.Description("nvarchar-150")]
        public string tfk_projekodu { get; set; }

        /// <summary>
        /// tfk_odeme, tfk_tahsil and tfk_mahsup are three independent amounts; no sum of them is
        /// kept.
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal tfk_odeme { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal tfk_tahsil { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal tfk_mahsup { get; set; }
       

    }
}
