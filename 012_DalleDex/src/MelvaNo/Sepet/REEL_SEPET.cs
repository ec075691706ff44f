/*
 * Holds one record on a GenerateTables subclass, with every property prefixed spt_ and typed by
 * its DescriptionAttribute text. spt_guid, a Guid declared UNIQUEIDENTIFIER with the asterisk, is
 * the starred entry. spt_sipguid has the same type but no asterisk. Text properties here are
 * bounded at nvarchar-100 rather than max.
 */
using ReelClassLibrary;
using TeldaRia;
using System;
using System.Data.SqlClient;
using System.ComponentModel;

namespace DalleDex.MelvaNo.Sepet
{
    public class REEL_SEPET : DalleDex.Structure.GenerateTables
    {
        /// <summary>
        /// Passes the SqlCommand to GenerateTables and stores nothing itself.
        /// </summary>
        public REEL_SEPET(SqlCommand km) : base(km) { }

        [DescriptionAttribute("UNIQUEIDENTIFIER*")]
        public Guid spt_guid { get; set; }

        [DescriptionAttribute("datetime")]
        public DateTime spt_createdate { get; set; }

        [DescriptionAttribute("int")]
        public int spt_userid { get; set; }

        [DescriptionAttribute("nvarchar-100")]
        public string spt_carikod { get; set; }

        [DescriptionAttribute("nvarchar-100")]
        public string spt_plasiyerkodu { get; set; }

        [DescriptionAttribute("nvarchar-100")]
        public string spt_stokkodu { get; set; }

        [DescriptionAttribute("int")]
        public int spt_birimpointer { get; set; }

        /// <summary>
        /// spt_tutar is not derived here. With spt_miktar at 2 and spt_birimfiyat at 5, spt_tutar
        /// still reads 0 until a caller sets it.
        /// </summary>
        [DescriptionAttribute("float")]
        public decimal spt_miktar { get; set; }

        [DescriptionAttribute("float")]
        public decimal spt_birimfiyat { get; set; }

        /// <summary>
        /// The six spt_iskNyuzde properties and the six spt_iskNtutar properties below share the
        /// numbering 1 to 6; no code here ties one set to the other.
        /// </summary>
        [DescriptionAttribute("float")]
        public decimal spt_isk1yuzde { get; set; }

        [DescriptionAttribute("float")]
        public decimal spt_isk2yuzde { get; set; }

        [DescriptionAttribute("float")]
        public decimal spt_isk3yuzde { get; set; }

        [DescriptionAttribute("float")]
        public decimal spt_isk4yuzde { get; set; }

        [DescriptionAttribute("float")]
        public decimal spt_isk5yuzde { get; set; }

        [DescriptionAttribute("float")]
        public decimal spt_isk6yuzde { get; set; }

        [DescriptionAttribute("float")]
        public decimal spt_isk1tutar { get; set; }

        [DescriptionAttribute("float")]
        public decimal spt_isk2tutar { get; set; }

        [DescriptionAttribute("float")]
        public decimal spt_isk3tutar { get; set; }

        [DescriptionAttribute("float")]
        public decimal spt_isk4tutar { get; set; }

        [DescriptionAttribute("float")]
        public decimal spt_isk5tutar { get; set; }

        [DescriptionAttribute("float")]
        public decimal spt_isk6tutar { get; set; }

        [DescriptionAttribute("float")]
        public decimal spt_tutar { get; set; }

        [DescriptionAttribute("int")]
        public int spt_vergipointer { get; set; }

        [DescriptionAttribute("int")]
        public int spt_dovizcinsi { get; set; }

        [DescriptionAttribute("int")]
        public int spt_siprecno { get; set; }

        [DescriptionAttribute("UNIQUEIDENTIFIER")]
        public Guid spt_sipguid { get; set; }

        /// <summary>
        /// spt_aciklama and spt_aciklama2 are separate strings, and the attribute text bounds each
        /// at 100 characters.
        /// </summary>
        [DescriptionAttribute("nvarchar-100")]
        public string spt_aciklama { get; set; }

        [DescriptionAttribute("nvarchar-100")]
        public string spt_aciklama2 { get; set; }

        /// <summary>
        /// spt_tableid, spt_fiyatlisteno and spt_tip are ints whose values this class leaves open;
        /// each defaults to 0.
        /// </summary>
        [DescriptionAttribute("int")]
        public int spt_tableid { get; set; }

        [DescriptionAttribute("int")]
        public int spt_fiyatlisteno { get; set; }

        [DescriptionAttribute("int")]
        public int spt_tip { get; set; }
    }
}
