/*
 * Declares the columns of one record as auto-properties on a GenerateTables subclass, with each
 * SQL type written in its DescriptionAttribute. duyuru_guid is a Guid declared UNIQUEIDENTIFIER
 * and is the only one marked with an asterisk.
 */
using ReelClassLibrary;
using TeldaRia;
using System;
using System.Data.SqlClient;
using System.ComponentModel;

namespace DalleDex.MelvaNo.Admin
{
    public class REEL_DUYURULAR : DalleDex.Structure.GenerateTables
    {
        /// <summary>
        /// The SqlCommand goes only to the base constructor; this class keeps no field of its own.
        /// </summary>
        public REEL_DUYURULAR(SqlCommand km) : base(km) { }

        [DescriptionAttribute("UNIQUEIDENTIFIER*")]
        public Guid duyuru_guid { get; set; }

        [DescriptionAttribute("datetime")]
        public DateTime duyuru_createdate { get; set; }

        [DescriptionAttribute("int")]
        public int duyuru_createuserid { get; set; }

        [DescriptionAttribute("datetime")]
        public DateTime duyuru_lastupdate { get; set; }

        [DescriptionAttribute("int")]
        public int duyuru_lastupuser { get; set; }

        [DescriptionAttribute("nvarchar-max")]
        public string duyuru_baslik { get; set; }

        /// <summary>
        /// An unset DateTime here holds DateTime.MinValue, year 1, which lies before the 1753 lower
        /// bound of the SQL datetime type named in the attribute.
        /// </summary>
        [DescriptionAttribute("datetime")]
        public DateTime duyuru_baslangictarihi { get; set; }

        [DescriptionAttribute("datetime")]
        public DateTime duyuru_bitistarihi { get; set; }

        [DescriptionAttribute("nvarchar-max")]
        public string duyuru_icerik { get; set; }

        [DescriptionAttribute("nvarchar-max")]
        public string iletisim { get; set; }

        [DescriptionAttribute("nvarchar-max")]
        public string hakkimizda { get; set; }

        [DescriptionAttribute("nvarchar-max")]
        public string yardimmerkezi { get; set; }

        [DescriptionAttribute("nvarchar-max")]
        public string alisverisrehberi { get; set; }

        [DescriptionAttribute("int")]
        public int tip { get; set; }
    }
}
