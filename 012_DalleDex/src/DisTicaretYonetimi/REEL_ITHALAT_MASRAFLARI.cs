/*
 * Declares two row classes on GenerateTables: REEL_ITHALAT_MASRAFLARI with im_ columns and
 * REEL_ITHALAT_MASRAF_CARILERI with imc_ columns. Apart from the key and audit columns, they share
 * only masrafkodu, tagged nvarchar-500 in both, and varsayilan. Each constructor only forwards the
 * SqlCommand to the base.
 */
using System;
using System.ComponentModel;
using System.Data.Common;
using System.Data.SqlClient;


namespace DalleDex.DisTicaretYonetimi
{
    /// <summary>
    /// Neither class in this file has a Guid column; each row carries only the int key tagged int*.
    /// </summary>
    public class REEL_ITHALAT_MASRAFLARI: DalleDex.Structure.GenerateTables
    {
        public REEL_ITHALAT_MASRAFLARI(SqlCommand km)
           : base(km)
        { }
        [Description("int*")]
        public int im_id { get; set; }
        [Description("datetime")]
        public DateTime im_createdate { get; set; }
        [Description("int")]
        public int im_createuser { get; set; }
        [Description("datetime")]
        public DateTime im_lastupdate { get; set; }
        [Description("int")]
        public int im_lastupuser { get; set; }
        [Description("nvarchar-500")]
        public string im_masrafkodu { get; set; }
        [Description("nvarchar-500")]
        public string im_masrafismi { get; set; }
        [Description("int")]
        public int im_doviz { get; set; }
        /// <summary>
        /// im_varsayilan, im_vergi, im_navlun and im_sigorta are independent bools, each false on a
        /// new instance. Nothing in this class stops more than one of them being set.
        /// </summary>
        [Description("bit")]
        public bool im_varsayilan { get; set; }
        [Description("int")]
        public int im_sirano { get; set; }
        [Description("bit")]
        public bool im_vergi { get; set; }
        [Description("bit")]
        public bool im_navlun { get; set; }
        [Description("bit")]
        public bool im_sigorta { get; set; }
        /// <summary>
        /// An unchecked int with the same suffix as adtm_masrafdagitimtipi and
        /// ittm_masrafdagitimtipi.
        /// </summary>
        [Description("int")]
        public int im_masrafdagitimtipi { get; set; }
    }

    public class REEL_ITHALAT_MASRAF_CARILERI : DalleDex.Structure.GenerateTables
    {
        public REEL_ITHALAT_MASRAF_CARILERI(SqlCommand km)
           : base(km)
        { }
        [Description("int*")]
        public int imc_id { get; set; }
        [Description("datetime")]
        public DateTime imc_createdate { get; set; }
        [Description("int")]
        public int imc_createuser { get; set; }
        [Description("datetime")]
        public DateTime imc_lastupdate { get; set; }
        [Description("int")]
        public int imc_lastupuser { get; set; }
        [Description("nvarchar-500")]
        public string imc_masrafkodu { get; set; }
        /// <summary>
        /// Each row holds its own imc_varsayilan, so this class does not enforce a single default
        /// per imc_masrafkodu.
        /// </summary>
        [Description("bit")]
        public bool imc_varsayilan { get; set; }
        [Description("nvarchar-500")]
        public string imc_carikodu { get; set; }
        [Description("nvarchar-500")]
        public string imc_cariunvan { get; set; }
    }
}
