/*
 * Declares a line record with its own id and guid, a second guid, a row number, code, document
 * number, date, amount, a bool and an int type, each tagged with its SQL type. There are no create
 * or update stamps. The constructor only forwards its SqlCommand to GenerateTables.
 */
using ReelClassLibrary;
using DalleDex.Structure;
using TeldaRia;
using System;
using System.Data.SqlClient;

namespace DalleDex.Finans.Operasyonlar
{
    public class REEL_TOPLUFATURAKAPAMA_DETAY : GenerateTables
    {
        public REEL_TOPLUFATURAKAPAMA_DETAY(SqlCommand km) : base(km)
        {
        }
        [System.ComponentModel.Description("int*")]
        public int tfkdty_id { get; set; }
        [System.ComponentModel.Description("UNIQUEIDENTIFIER")]
        public Guid tfkdty_guid { get; set; }
        /// <summary>
        /// tfkdty_tfkguid has the same UNIQUEIDENTIFIER type as tfk_guid in REEL_TOPLUFATURAKAPAMA;
        /// no constraint between them is declared here.
        /// </summary>
        [System.ComponentModel.Description("UNIQUEIDENTIFIER")]
        public Guid tfkdty_tfkguid { get; set; }
        /// <summary>
        /// tfkdty_satirno is a plain int, and nothing here numbers rows automatically.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int tfkdty_satirno { get; set; }
        [System.ComponentModel.Description("nvarchar-50")]
        public string tfkdty_carikod { get; set; }
        [System.ComponentModel.Description("nvarchar-50")]
        public string tfkdty_belgeno { get; set; }
        [System.ComponentModel.Description("datetime")]
        public DateTime tfkdty_tarih { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal tfkdty_tutar{ get; set; }
        /// <summary>
        /// tfkdty_bulundu reads false and tfkdty_islemtipi 0 until set.
        /// </summary>
        [System.ComponentModel.Description("bit")]
        public bool tfkdty_bulundu { get; set; }
        [System.ComponentModel.Description("int")]
        public int tfkdty_islemtipi { get; set; }
    }
}
