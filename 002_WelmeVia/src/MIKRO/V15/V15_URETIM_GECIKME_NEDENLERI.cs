/*
 * Holds one record under the GckNdn_ prefix as tagged auto-properties. It starts with the same
 * seventeen shared fields, from RECno to special3, as the other classes here, then adds four of
 * its own. The tags give column type text only, and the empty constructor leaves each value at its
 * CLR default.
 */
using System.ComponentModel;
using System;

namespace WelmeVia.MIKRO.V15
{
    public class V15_URETIM_GECIKME_NEDENLERI : MIKROBASE
    {
        [Description("int*")]
        public System.Int32 GckNdn_RECno { get; set; }
        [Description("int")]
        public System.Int32 GckNdn_RECid_DBCno { get; set; }
        [Description("int")]
        public System.Int32 GckNdn_RECid_RECno { get; set; }
        /// <summary>
        /// Spelling differs between classes: SpecRECNo and CheckSum here, Spec_Rec_no and checksum
        /// under chz_. C# names are case-sensitive, so matching by name must use each class's own
        /// spelling.
        /// </summary>
        [Description("int")]
        public System.Int32 GckNdn_SpecRECNo { get; set; }
        [Description("bit")]
        public System.Boolean GckNdn_iptal { get; set; }
        [Description("int")]
        public System.Int32 GckNdn_fileid { get; set; }
        [Description("bit")]
        public System.Boolean GckNdn_hidden { get; set; }
        [Description("bit")]
        public System.Boolean GckNdn_kilitli { get; set; }
        [Description("bit")]
        public System.Boolean GckNdn_degisti { get; set; }
        [Description("int")]
        public System.Int32 GckNdn_CheckSum { get; set; }
        [Description("int")]
        public System.Int32 GckNdn_create_user { get; set; }
        [Description("datetime")]
        public System.DateTime GckNdn_create_date { get; set; }
        [Description("int")]
        public System.Int32 GckNdn_lastup_user { get; set; }
        [Description("datetime")]
        public System.DateTime GckNdn_lastup_date { get; set; }
        [Description("nvarchar-4")]
        public System.String GckNdn_special1 { get; set; }
        [Description("nvarchar-4")]
        public System.String GckNdn_special2 { get; set; }
        [Description("nvarchar-4")]
        public System.String GckNdn_special3 { get; set; }
        [Description("nvarchar-25")]
        public System.String GckNdn_kod { get; set; }
        [Description("nvarchar-90")]
        public System.String GckNdn_aciklama { get; set; }
        [Description("bit")]
        public System.Boolean GckNdn_PersonelKaynakli_fl { get; set; }
        /// <summary>
        /// A Byte under a tinyint tag, so 0 to 255 is accepted without any check.
        /// </summary>
        [Description("tinyint")]
        public System.Byte GckNdn_MaliyeteEtkiTipi { get; set; }
        public V15_URETIM_GECIKME_NEDENLERI()
        {

        }
    }
}
