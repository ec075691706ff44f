/*
 * Declares four card models, REEL_DEPOLAR, REEL_KORIDORLAR, REEL_LOKASYON and
 * LANVEVIK_DUZELTME_SEBEB_TANIMLARI, each a GenerateTables subclass built from a SqlCommand given
 * to the base constructor. Their properties share one naming scheme, a per-table prefix such as
 * depo_, kr_, ls_ or sdt_ followed by the column name. Each table opens with the same six columns:
 * an id tagged int*, a Guid tagged UNIQUEIDENTIFIER, and created and last-update dates and users.
 * None of these classes has a conversion method, so they hold only property values.
 */
using System;
using DalleDex.Structure;
using System.Data.SqlClient;
namespace DalleDex.WMS.Kartlar
{
    public class REEL_DEPOLAR : GenerateTables
    {
        /// <summary>
        /// Unlike the Evraklar models, this constructor takes no create flag and passes only the
        /// command to the base.
        /// </summary>
        public REEL_DEPOLAR(SqlCommand km) : base(km) { }
        [System.ComponentModel.Description("int*")]
        public int depo_id { get; set; }
        [System.ComponentModel.Description("UNIQUEIDENTIFIER")]
        public Guid depo_guid { get; set; }
        /// <summary>
        /// The date columns here are tagged datetime and the user columns are plain ints. None of
        /// them is nullable, so an unset row shows DateTime.MinValue and 0 rather than null.
        /// </summary>
        [System.ComponentModel.Description("datetime")]
        public DateTime depo_createdate { get; set; }
        [System.ComponentModel.Description("int")]
        public int depo_createuser { get; set; }
        [System.ComponentModel.Description("datetime")]
        public DateTime depo_lastupdate { get; set; }
        [System.ComponentModel.Description("int")]
        public int depo_lastupuser { get; set; }
        [System.ComponentModel.Description("int")]
        public int depo_no { get; set; }
        [System.ComponentModel.Description("nvarchar-250")]
        public string depo_adi { get; set; }
        [System.ComponentModel.Description("bit")]
        public bool depo_lokasyontakibi { get; set; }
        [System.ComponentModel.Description("nvarchar-250")]
        public string depo_bekleyenlokasyon { get; set; }
    }
    public class REEL_KORIDORLAR : GenerateTables
    {
        public REEL_KORIDORLAR(SqlCommand km) : base(km) { }
        [System.ComponentModel.Description("int*")]
        public int kr_id { get; set; }
        [System.ComponentModel.Description("UNIQUEIDENTIFIER")]
        public Guid kr_guid { get; set; }
        [System.ComponentModel.Description("datetime")]
        public DateTime kr_createdate { get; set; }
        [System.ComponentModel.Description("int")]
        public int kr_createuser { get; set; }
        [System.ComponentModel.Description("datetime")]
        public DateTime kr_lastupdate { get; set; }
        [System.ComponentModel.Description("int")]
        public int kr_lastupuser { get; set; }
        /// <summary>
        /// kr_depo is an int, the same type as depo_no and ls_depo, while kr_kod is nvarchar-50
        /// like ls_koridor.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int kr_depo { get; set; }
        [System.ComponentModel.Description("nvarchar-50")]
        public string kr_kod { get; set; }
        [System.ComponentModel.Description("nvarchar-100")]
        public string kr_aciklama { get; set; }
        /// <summary>
        /// kr_uzaklik is a whole number, and kr_aktif after it reads false on a new instance.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int kr_uzaklik { get; set; }
        [System.ComponentModel.Description("bit")]
        public bool kr_aktif { get; set; }
    }
    public class REEL_LOKASYON : GenerateTables
    {
        public REEL_LOKASYON(SqlCommand km) : base(km) { }
        [System.ComponentModel.Description("int*")]
        public int ls_id { get; set; }
        [System.ComponentModel.Description("UNIQUEIDENTIFIER")]
        public Guid ls_guid { get; set; }
        [System.ComponentModel.Description("datetime")]
        public DateTime ls_createdate { get; set; }
        [System.ComponentModel.Description("int")]
        public int ls_createuser { get; set; }
        [System.ComponentModel.Description("datetime")]
        public DateTime ls_lastupdate { get; set; }
        [System.ComponentModel.Description("int")]
        public int ls_lastupuser { get; set; }
        [System.ComponentModel.Description("nvarchar-50")]
        public string ls_lokasyon { get; set; }
        [System.ComponentModel.Description("nvarchar-50")]
        public string ls_barkod { get; set; }
        [System.ComponentModel.Description("nvarchar-50")]
        public string ls_koridor { get; set; }
        [System.ComponentModel.Description("int")]
        public int ls_depo { get; set; }
        /// <summary>
        /// ls_en, ls_boy and ls_yukseklik are ints, so dimensions are whole numbers, while
        /// ls_kapasite below is a decimal and can be fractional.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int ls_en { get; set; }
        [System.ComponentModel.Description("int")]
        public int ls_boy { get; set; }
        [System.ComponentModel.Description("int")]
        public int ls_yukseklik { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal ls_kapasite { get; set; }
        /// <summary>
        /// ls_toplamaNoktasi, ls_blokaj and ls_aktif are plain bools, and each reads false on a new
        /// instance.
        /// </summary>
        [System.ComponentModel.Description("bit")]
        public bool ls_toplamaNoktasi { get; set; }
        [System.ComponentModel.Description("bit")]
        public bool ls_blokaj { get; set; }
        [System.ComponentModel.Description("bit")]
        public bool ls_aktif { get; set; }
    }
    /// <summary>
    /// This is the smallest card: the six shared columns plus a code and a description pair.
    /// </summary>
    public class LANVEVIK_DUZELTME_SEBEB_TANIMLARI : GenerateTables
    {
        public LANVEVIK_DUZELTME_SEBEB_TANIMLARI(SqlCommand km) : base(km) { }
        [System.ComponentModel.Description("int*")]
        public int sdt_id { get; set; }
        [System.ComponentModel.Description("UNIQUEIDENTIFIER")]
        public Guid sdt_guid { get; set; }
        [System.ComponentModel.Description("datetime")]
        public DateTime sdt_createdate { get; set; }
        [System.ComponentModel.Description("int")]
        public int sdt_createuser { get; set; }
        [System.ComponentModel.Description("datetime")]
        public DateTime sdt_lastupdate { get; set; }
        [System.ComponentModel.Description("int")]
        public int sdt_lastupuser { get; set; }
        [System.ComponentModel.Description("nvarchar-50")]
        public string sdt_kod { get; set; }
        [System.ComponentModel.Description("nvarchar-250")]
        public string sdt_aciklama { get; set; }
    }
}
