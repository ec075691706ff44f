/*
 * Holds one record under the opc_ prefix: the seventeen shared tagged fields, then a two-int
 * reference, a personnel code tagged nvarchar-25 and an int duration. All are plain
 * auto-properties with no checks. The empty constructor leaves each at its default.
 */
using System.ComponentModel;
using System;

namespace WelmeVia.MIKRO.V15
{
    public class V15_URETIM_OPERASYON_CALISANLARI : MIKROBASE
    {
        [Description("int*")]
        public System.Int32 opc_RECno { get; set; }
        [Description("int")]
        public System.Int32 opc_RECid_DBCno { get; set; }
        [Description("int")]
        public System.Int32 opc_RECid_RECno { get; set; }
        [Description("int")]
        public System.Int32 opc_SpecRECNo { get; set; }
        [Description("bit")]
        public System.Boolean opc_iptal { get; set; }
        [Description("int")]
        public System.Int32 opc_fileid { get; set; }
        [Description("bit")]
        public System.Boolean opc_hidden { get; set; }
        [Description("bit")]
        public System.Boolean opc_kilitli { get; set; }
        [Description("bit")]
        public System.Boolean opc_degisti { get; set; }
        [Description("int")]
        public System.Int32 opc_CheckSum { get; set; }
        [Description("int")]
        public System.Int32 opc_create_user { get; set; }
        [Description("datetime")]
        public System.DateTime opc_create_date { get; set; }
        [Description("int")]
        public System.Int32 opc_lastup_user { get; set; }
        [Description("datetime")]
        public System.DateTime opc_lastup_date { get; set; }
        [Description("nvarchar-4")]
        public System.String opc_special1 { get; set; }
        [Description("nvarchar-4")]
        public System.String opc_special2 { get; set; }
        [Description("nvarchar-4")]
        public System.String opc_special3 { get; set; }
        /// <summary>
        /// opc_OpTamamRecID_DBCno and opc_OpTamamRecID_RECno use the same _DBCno/_RECno two-int
        /// shape as the record's own RECid pair. Both default to 0 and are set independently.
        /// </summary>
        [Description("int")]
        public System.Int32 opc_OpTamamRecID_DBCno { get; set; }
        [Description("int")]
        public System.Int32 opc_OpTamamRecID_RECno { get; set; }
        [Description("nvarchar-25")]
        public System.String opc_PersonelKodu { get; set; }
        /// <summary>
        /// An Int32, so only whole units fit. The unit is not stated in this class.
        /// </summary>
        [Description("int")]
        public System.Int32 opc_CalistigiSure { get; set; }
        /// <summary>
        /// Leaves opc_PersonelKodu null and opc_CalistigiSure at 0.
        /// </summary>
        public V15_URETIM_OPERASYON_CALISANLARI()
        {

        }
    }
}
