/*
 * Declares a GenerateTables subclass whose takas_ properties each carry a Description string
 * naming a SQL Server type. Among them are the paired Guids takas_yapilan_ogretmen_guid and
 * takas_mevcut_ogretmen_guid. No logic lives here, and the constructor passes the SqlCommand to
 * the base.
 */
using ReelClassLibrary;
using TeldaRia;
using System;
using System.Data.SqlClient;
using System.ComponentModel;
using DalleDex.Structure;

namespace DalleDex.Evvavo.Ogretmen
{
    public class REEL_OGRETMEN_TAKASLARI : GenerateTables
    {
        public REEL_OGRETMEN_TAKASLARI(SqlCommand km) : base(km) { }

        [Description("UNIQUEIDENTIFIER")]
        public Guid takas_guid { get; set; }
        /// <summary>
        /// takas_id carries the only star.
        /// </summary>
        [Description("int*")]
        public int takas_id { get; set; }
        [Description("datetime")]
        public DateTime takas_createdate { get; set; }
        [Description("int")]
        public int takas_createuser { get; set; }
        [Description("datetime")]
        public DateTime takas_lastupdate { get; set; }
        [Description("int")]
        public int takas_lastupuser { get; set; }
        [Description("UNIQUEIDENTIFIER")]
        public Guid takas_yapilan_ogretmen_guid { get; set; }
        [Description("UNIQUEIDENTIFIER")]
        public Guid takas_mevcut_ogretmen_guid { get; set; }
        /// <summary>
        /// takas_ders_no and takas_gunu are strings, so any ordering or validation of their values
        /// happens outside this class.
        /// </summary>
        [Description("nvarchar-max")]
        public string takas_ders_no { get; set; }
        [Description("nvarchar-max")]
        public string takas_gunu { get; set; }
        [Description("bit")]
        public bool takas_test_cozuldu { get; set; }
        /// <summary>
        /// takas_tarihi is a DateTime. If unset, it stays DateTime.MinValue, which is outside what
        /// a SQL datetime column accepts.
        /// </summary>
        [Description("datetime")]
        public DateTime takas_tarihi { get; set; }
        [Description("UNIQUEIDENTIFIER")]
        public Guid takas_sinifsubeguid { get; set; }
        [Description("UNIQUEIDENTIFIER")]
        public Guid takas_sinifduzeyguid { get; set; }
        [Description("UNIQUEIDENTIFIER")]
        public Guid takas_okulduzeyguid { get; set; }
        /// <summary>
        /// Both codes are unbounded nvarchar-max text.
        /// </summary>
        [Description("nvarchar-max")]
        public string takas_akademikyilkodu { get; set; }
        [Description("nvarchar-max")]
        public string takas_subekodu { get; set; }
        [Description("nvarchar-max")]
        public string takas_aciklama { get; set; }
    }
}
