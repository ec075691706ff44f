/*
 * Declares the widest column set in this group: after the shared six leading columns come short
 * code and contact texts, longer name and address texts, two DateTime columns, an int, a bit flag
 * and a decimal. It holds data only; construction forwards the SqlCommand to GenerateTables.
 */
using DalleDex.Structure;
using System;
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.Finans.REELFINANS.Kartlar
{
    public class REEL_FINANS_CARI_HESAPLAR : GenerateTables
    {
        public REEL_FINANS_CARI_HESAPLAR(SqlCommand km) : base(km)
        { }

        [Description("int*")]
        public int cari_id { get; set; }

        [Description("UNIQUEIDENTIFIER")]
        public Guid cari_guid { get; set; }

        [Description("datetime")]
        public DateTime cari_createdate { get; set; }

        [Description("int")]
        public int cari_createuser { get; set; }

        [Description("datetime")]
        public DateTime cari_lastupdate { get; set; }

        [Description("int")]
        public int cari_lastupuser { get; set; }

        /// <summary>
        /// cari_kod is tagged nvarchar-50, while the carikod columns of other classes are tagged
        /// nvarchar-50, nvarchar-100 or nvarchar-max; a value that fits those longer tags may not
        /// fit this one.
        /// </summary>
        [Description("nvarchar-50")]
        public string cari_kod { get; set; }

        [Description("nvarchar-500")]
        public string cari_unvan { get; set; }

        [Description("nvarchar-50")]
        public string cari_vergino { get; set; }

        [Description("nvarchar-50")]
        public string cari_vergidairesi { get; set; }

        [Description("datetime")]
        public DateTime cari_tescil_tarihi { get; set; }

        [Description("nvarchar-100")]
        public string cari_adres_il { get; set; }

        [Description("nvarchar-100")]
        public string cari_adres_ilce { get; set; }

        [Description("nvarchar-1000")]
        public string cari_adres { get; set; }

        [Description("int")]
        public int cari_firmatipi { get; set; }

        [Description("nvarchar-1000")]
        public string cari_faaliyetkonusu { get; set; }

        [Description("nvarchar-50")]
        public string cari_tel { get; set; }

        [Description("nvarchar-50")]
        public string cari_fax { get; set; }

        [Description("nvarchar-50")]
        public string cari_gsm { get; set; }

        /// <summary>
        /// The bit tag pairs with a C# bool, which is false until set.
        /// </summary>
        [Description("bit")]
        public bool cari_edefter { get; set; }

        [Description("datetime")]
        public DateTime cari_baslangic { get; set; }

        /// <summary>
        /// cari_sermaye is a decimal under a float tag, as in several sibling classes.
        /// </summary>
        [Description("float")]
        public decimal cari_sermaye { get; set; }
    }
}
