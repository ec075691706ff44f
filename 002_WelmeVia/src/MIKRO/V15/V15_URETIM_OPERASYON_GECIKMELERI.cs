/*
 * Holds one record under the opg_ prefix. The seventeen shared tagged fields are followed by a
 * two-int reference, a code, a start and end date, an int duration and a text tagged nvarchar-127.
 * All are independent auto-properties with no logic. The empty constructor leaves both dates at
 * DateTime.MinValue and the strings null.
 */
using System.ComponentModel;
using System;

namespace WelmeVia.MIKRO.V15
{
    public class V15_URETIM_OPERASYON_GECIKMELERI : MIKROBASE
    {
        [Description("int*")]
        public System.Int32 opg_RECno { get; set; }
        [Description("int")]
        public System.Int32 opg_RECid_DBCno { get; set; }
        [Description("int")]
        public System.Int32 opg_RECid_RECno { get; set; }
        [Description("int")]
        public System.Int32 opg_SpecRECNo { get; set; }
        [Description("bit")]
        public System.Boolean opg_iptal { get; set; }
        [Description("int")]
        public System.Int32 opg_fileid { get; set; }
        [Description("bit")]
        public System.Boolean opg_hidden { get; set; }
        [Description("bit")]
        public System.Boolean opg_kilitli { get; set; }
        [Description("bit")]
        public System.Boolean opg_degisti { get; set; }
        [Description("int")]
        public System.Int32 opg_CheckSum { get; set; }
        [Description("int")]
        public System.Int32 opg_create_user { get; set; }
        [Description("datetime")]
        public System.DateTime opg_create_date { get; set; }
        [Description("int")]
        public System.Int32 opg_lastup_user { get; set; }
        [Description("datetime")]
        public System.DateTime opg_lastup_date { get; set; }
        [Description("nvarchar-4")]
        public System.String opg_special1 { get; set; }
        [Description("nvarchar-4")]
        public System.String opg_special2 { get; set; }
        [Description("nvarchar-4")]
        public System.String opg_special3 { get; set; }
        /// <summary>
        /// Same two-int _DBCno/_RECno shape as the record's RECid pair. Each half is set on its
        /// own.
        /// </summary>
        [Description("int")]
        public System.Int32 opg_OpTamamRecID_DBCno { get; set; }
        [Description("int")]
        public System.Int32 opg_OpTamamRecID_RECno { get; set; }
        [Description("nvarchar-25")]
        public System.String opg_GecikmeKodu { get; set; }
        /// <summary>
        /// Nothing here checks that opg_GecikmeBoslukSonu falls after opg_GecikmeBoslukBaslangici,
        /// or that opg_GecikmeSuresi matches their gap. All three are set independently.
        /// </summary>
        [Description("datetime")]
        public System.DateTime opg_GecikmeBoslukBaslangici { get; set; }
        [Description("datetime")]
        public System.DateTime opg_GecikmeBoslukSonu { get; set; }
        [Description("int")]
        public System.Int32 opg_GecikmeSuresi { get; set; }
        /// <summary>
        /// At 127, this is the widest nvarchar tag among the classes shown, though the setter does
        /// not enforce it.
        /// </summary>
        [Description("nvarchar-127")]
        public System.String opg_Aciklama { get; set; }
        public V15_URETIM_OPERASYON_GECIKMELERI()
        {

        }
    }
}
