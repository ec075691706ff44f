/*
 * Declares a MIKROBASE-derived data class of settable properties with Description strings giving
 * each column's type. After the standard record, flag, user and date fields comes a long run of
 * nvarchar-40 code strings in two parallel groups, followed by shorter nvarchar-5 strings. The
 * empty constructor leaves every string null.
 */
using System;
using System.ComponentModel;

namespace WelmeVia.MIKRO.V14
{
    public class V14_VERGI_MUHASEBE_KODLARI : MIKROBASE
    {
        public V14_VERGI_MUHASEBE_KODLARI()
        { }

        /// <summary>
        /// As in the sibling classes, only this RECno property is marked "int*".
        /// </summary>
        [Description("int*")]
        public int vmk_RECno { get; set; }
        [Description("int")]
        public int vmk_RECid_DBCno { get; set; }
        [Description("int")]
        public int vmk_RECid_RECno { get; set; }
        [Description("int")]
        public int vmk_SpecRECno { get; set; }
        [Description("bit")]
        public bool vmk_iptal { get; set; }
        [Description("int")]
        public int vmk_fileid { get; set; }
        [Description("bit")]
        public bool vmk_hidden { get; set; }
        [Description("bit")]
        public bool vmk_kilitli { get; set; }
        [Description("bit")]
        public bool vmk_degisti { get; set; }
        /// <summary>
        /// vmk_checksum is an ordinary int set by whoever fills the instance. The class does not
        /// compute it from the other fields.
        /// </summary>
        [Description("int")]
        public int vmk_checksum { get; set; }
        [Description("int")]
        public int vmk_create_user { get; set; }
        [Description("datetime")]
        public DateTime vmk_create_date { get; set; }
        [Description("int")]
        public int vmk_lastup_user { get; set; }
        [Description("datetime")]
        public DateTime vmk_lastup_date { get; set; }
        [Description("nvarchar-4")]
        public string vmk_special1 { get; set; }
        [Description("nvarchar-4")]
        public string vmk_special2 { get; set; }
        [Description("nvarchar-4")]
        public string vmk_special3 { get; set; }
        /// <summary>
        /// vmk_firmano and vmk_maliyil are plain ints with no range check, so a fresh instance
        /// holds 0 in both.
        /// </summary>
        [Description("int")]
        public int vmk_firmano { get; set; }
        [Description("int")]
        public int vmk_maliyil { get; set; }
        [Description("int")]
        public int vmk_kayitID { get; set; }
        /// <summary>
        /// Each of these code fields is described as nvarchar-40, which is up to 40 characters by
        /// its description.
        /// </summary>
        [Description("nvarchar-40")]
        public string vmk_hesaplanankdvmuhkodu { get; set; }
        [Description("nvarchar-40")]
        public string vmk_indirilenkdvmuhkodu { get; set; }
        [Description("nvarchar-40")]
        public string vmk_satisiadekdvmuhkodu { get; set; }
        [Description("nvarchar-40")]
        public string vmk_alisiadekdvmuhkodu { get; set; }
        [Description("nvarchar-40")]
        public string vmk_indirilenkdvtevmuhkodu { get; set; }
        [Description("nvarchar-40")]
        public string vmk_odenecekkdvmuhkodu { get; set; }
        [Description("nvarchar-40")]
        public string vmk_ihrackarskdvmuhkodu { get; set; }
        /// <summary>
        /// The satis and alis groups each have ten code fields with matching suffixes: t31, t91,
        /// t21, t32, t61, t45, tam, t102, t105 and t107. The suffixes run in the same order in both
        /// groups.
        /// </summary>
        [Description("nvarchar-40")]
        public string vmk_satistevmuhkodut31 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_satistevmuhkodut91 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_satistevmuhkodut21 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_satistevmuhkodut32 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_satistevmuhkodut61 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_satistevmuhkodut45 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_satistevmuhkodutam { get; set; }
        [Description("nvarchar-40")]
        public string vmk_satistevmuhkodut102 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_satistevmuhkodut105 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_satistevmuhkodut107 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_alistevmuhkodut31 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_alistevmuhkodut91 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_alistevmuhkodut21 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_alistevmuhkodut32 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_alistevmuhkodut61 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_alistevmuhkodut45 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_alistevmuhkodutam { get; set; }
        [Description("nvarchar-40")]
        public string vmk_alistevmuhkodut102 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_alistevmuhkodut105 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_alistevmuhkodut107 { get; set; }
        /// <summary>
        /// The islemturu fields are described as nvarchar-5 and cover fewer suffixes. The satis set
        /// has 102, 105, 107 and 91, and the alis set adds tam as a fifth.
        /// </summary>
        [Description("nvarchar-5")]
        public string vmk_satistevislemturu102 { get; set; }
        [Description("nvarchar-5")]
        public string vmk_satistevislemturu105 { get; set; }
        [Description("nvarchar-5")]
        public string vmk_satistevislemturu107 { get; set; }
        [Description("nvarchar-5")]
        public string vmk_satistevislemturu91 { get; set; }
        [Description("nvarchar-5")]
        public string vmk_alistevislemturu102 { get; set; }
        [Description("nvarchar-5")]
        public string vmk_alistevislemturu105 { get; set; }
        [Description("nvarchar-5")]
        public string vmk_alistevislemturu107 { get; set; }
        [Description("nvarchar-5")]
        public string vmk_alistevislemturu91 { get; set; }
        [Description("nvarchar-5")]
        public string vmk_alistevislemturutam { get; set; }
        /// <summary>
        /// This last field stands alone and matches vmk_ihrackarskdvmuhkodu above in name. Like
        /// every string here, it starts as null.
        /// </summary>
        [Description("nvarchar-5")]
        public string vmk_ihrackarsislemturu { get; set; }
    }
}
