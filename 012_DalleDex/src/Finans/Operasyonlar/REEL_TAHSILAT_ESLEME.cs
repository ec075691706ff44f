/*
 * Declares one record that pairs two UNIQUEIDENTIFIER values, each followed by an amount, with a
 * third amount, a 100-character code and the usual create and update stamps. The constructor only
 * forwards its SqlCommand to GenerateTables.
 */
using ReelClassLibrary;
using DalleDex.Structure;
using TeldaRia;
using System;
using System.Data.SqlClient;

namespace DalleDex.Finans.Operasyonlar
{
    public class REEL_TAHSILAT_ESLEME:GenerateTables
    {
        public REEL_TAHSILAT_ESLEME(SqlCommand km) : base(km)
        {
        }
        [System.ComponentModel.Description("int*")]
        public int te_id { get; set; }
        public Guid te_Guid { get; set; }
        [System.ComponentModel.Description("datetime")]
        public DateTime te_createdate { get; set; }
        [System.ComponentModel.Description("int")]
        public int te_createuser { get; set; }
        [System.ComponentModel.Description("datetime")]
        public DateTime te_lastupdate { get; set; }
        [System.ComponentModel.Description("int")]
        public int te_lastupuser { get; set; }
        /// <summary>
        /// te_ChKodu is tagged for up to 100 characters.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-100")]
        public string te_ChKodu { get; set; }
        /// <summary>
        /// The blank line below does not detach this attribute; C# applies it to the next
        /// declaration, te_Borc_uid.
        /// </summary>
        [System.ComponentModel.Description("UNIQUEIDENTIFIER")]

        public Guid te_Borc_uid { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal te_BorcTutar { get; set; }
        [System.ComponentModel.Description("UNIQUEIDENTIFIER")]
        public Guid te_Alc_uid { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal te_AlacakTutar { get; set; }
        /// <summary>
        /// KalanTutar is the only property without the te_ prefix. Nothing in this class computes
        /// it from the two amounts above, so it holds whatever is assigned.
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal KalanTutar { get; set; }
    }
}
