/*
 * Holds one record as plain auto-properties on a GenerateTables subclass, each carrying the SQL
 * type text in its attribute. The starred entry is sepet_guid, a string declared nvarchar-max. In
 * REEL_SEPET, by contrast, the starred key is a Guid declared UNIQUEIDENTIFIER. No property here
 * computes or checks another.
 */
using ReelClassLibrary;
using TeldaRia;
using System;
using System.Data.SqlClient;
using System.ComponentModel;

namespace DalleDex.MelvaNo.Sepet
{
    public class MELVANO_SEPET : DalleDex.Structure.GenerateTables
    {
        public MELVANO_SEPET(SqlCommand km) : base(km) { }

        /// <summary>
        /// sepet_guid and sipguid are strings, so a Guid value has to be turned into text by the
        /// caller before it is assigned.
        /// </summary>
        [DescriptionAttribute("nvarchar-max*")]
        public string sepet_guid { get; set; }

        [DescriptionAttribute("datetime")]
        public DateTime createdate { get; set; }

        [DescriptionAttribute("nvarchar-max")]
        public string stokkodu { get; set; }

        /// <summary>
        /// tutar is an independent auto-property. Setting miktar to 3 and birimfiyat to 10 leaves
        /// tutar at 0 until it is assigned 30 or any other value.
        /// </summary>
        [DescriptionAttribute("float")]
        public decimal miktar { get; set; }

        [DescriptionAttribute("float")]
        public decimal birimfiyat { get; set; }

        [DescriptionAttribute("float")]
        public decimal tutar { get; set; }

        [DescriptionAttribute("nvarchar-max")]
        public string cari { get; set; }

        [DescriptionAttribute("int")]
        public int listeno { get; set; }

        [DescriptionAttribute("nvarchar-max")]
        public string temsilcikodu { get; set; }

        /// <summary>
        /// isk1y to isk6y and isk1t to isk6t form two parallel sets of six decimals with matching
        /// digits. The class pairs them only by the digit in the name, and nothing keeps the two
        /// sets in step.
        /// </summary>
        [DescriptionAttribute("float")]
        public decimal isk1y { get; set; }

        [DescriptionAttribute("float")]
        public decimal isk2y { get; set; }

        [DescriptionAttribute("float")]
        public decimal isk3y { get; set; }

        [DescriptionAttribute("float")]
        public decimal isk4y { get; set; }

        [DescriptionAttribute("float")]
        public decimal isk5y { get; set; }

        [DescriptionAttribute("float")]
        public decimal isk6y { get; set; }

        [DescriptionAttribute("float")]
        public decimal isk1t { get; set; }

        [DescriptionAttribute("float")]
        public decimal isk2t { get; set; }

        [DescriptionAttribute("float")]
        public decimal isk3t { get; set; }

        [DescriptionAttribute("float")]
        public decimal isk4t { get; set; }

        [DescriptionAttribute("float")]
        public decimal isk5t { get; set; }

        [DescriptionAttribute("float")]
        public decimal isk6t { get; set; }

        /// <summary>
        /// kdv, dovizcinsi, birimpntr and depo are plain ints whose values the class does not
        /// restrict; each is 0 when left unassigned.
        /// </summary>
        [DescriptionAttribute("int")]
        public int kdv { get; set; }

        [DescriptionAttribute("int")]
        public int dovizcinsi { get; set; }

        [DescriptionAttribute("int")]
        public int siprecno { get; set; }

        [DescriptionAttribute("nvarchar-max")]
        public string sipguid { get; set; }

        [DescriptionAttribute("int")]
        public int birimpntr { get; set; }

        [DescriptionAttribute("nvarchar-max")]
        public string aciklama { get; set; }

        [DescriptionAttribute("nvarchar-max")]
        public string teslimturu { get; set; }

        [DescriptionAttribute("nvarchar-max")]
        public string tahsilattipi { get; set; }

        /// <summary>
        /// tahsilattarihi and tahminiteslimtarihi default to DateTime.MinValue, year 1, earlier
        /// than the 1753 floor of the SQL datetime type named in their attributes.
        /// </summary>
        [DescriptionAttribute("datetime")]
        public DateTime tahsilattarihi { get; set; }

        [DescriptionAttribute("nvarchar-max")]
        public string nakliyetipi { get; set; }

        [DescriptionAttribute("float")]
        public decimal nakliyebedeli { get; set; }

        [DescriptionAttribute("int")]
        public int depo { get; set; }

        [DescriptionAttribute("datetime")]
        public DateTime tahminiteslimtarihi { get; set; }

        [DescriptionAttribute("nvarchar-max")]
        public string kargokod { get; set; }

        [DescriptionAttribute("nvarchar-max")]
        public string kargoisim { get; set; }

        [DescriptionAttribute("float")]
        public decimal kargoucreti { get; set; }

        [DescriptionAttribute("nvarchar-max")]
        public string kargoalici { get; set; }

        [DescriptionAttribute("nvarchar-max")]
        public string ambarkod { get; set; }

        [DescriptionAttribute("nvarchar-max")]
        public string ambarisim { get; set; }

        [DescriptionAttribute("nvarchar-max")]
        public string ambaralici { get; set; }

        [DescriptionAttribute("int")]
        public int adresno { get; set; }

        [DescriptionAttribute("int")]
        public int userno { get; set; }
    }
}
