/*
 * Declares a GenerateTables subclass for a row linked through veli_ogrenciguid. Its text columns
 * have explicit nvarchar lengths from 20 to 1000 rather than max. It holds two address blocks,
 * each with its own il and ilce columns, and three bit flags. Each property's Description names
 * its SQL Server type, and the constructor only forwards the SqlCommand.
 */
using ReelClassLibrary;
using TeldaRia;
using System;
using System.Data.SqlClient;
using System.ComponentModel;
using DalleDex.Structure;

namespace DalleDex.Evvavo.OlcmeDegerlendirme
{
    public class REEL_VELI_BILGILERI : GenerateTables
    {
        public REEL_VELI_BILGILERI(SqlCommand km) : base(km) { }

        /// <summary>
        /// veli_id is the starred column and is declared before veli_guid, the reverse of the order
        /// in the ko_ and kov_ classes.
        /// </summary>
        [Description("int*")]
        public int veli_id { get; set; }
        [Description("UNIQUEIDENTIFIER")]
        public Guid veli_guid { get; set; }
        [Description("datetime")]
        public DateTime veli_createdate { get; set; }
        [Description("int")]
        public int veli_createuser { get; set; }
        [Description("datetime")]
        public DateTime veli_lastupdate { get; set; }
        [Description("int")]
        public int veli_lastupuser { get; set; }
        [Description("UNIQUEIDENTIFIER")]
        public Guid veli_ogrenciguid { get; set; }
        /// <summary>
        /// The length suffix here is 20, unlike the unbounded kov_tcno string in
        /// REEL_KAYITLI_OLMAYAN_OGRENCI_VELI_BILGILERI.
        /// </summary>
        [Description("nvarchar-20")]
        public string veli_tcno { get; set; }
        [Description("bit")]
        public bool veli_tcnopaylasimi { get; set; }
        [Description("nvarchar-250")]
        public string veli_adi { get; set; }
        [Description("nvarchar-250")]
        public string veli_soyadi { get; set; }
        [Description("datetime")]
        public DateTime veli_dogumtarihi { get; set; }
        [Description("nvarchar-250")]
        public string veli_email { get; set; }
        /// <summary>
        /// The three phone columns all share length 25.
        /// </summary>
        [Description("nvarchar-25")]
        public string veli_ceptelefonu { get; set; }
        [Description("nvarchar-50")]
        public string veli_yakinlik { get; set; }
        [Description("nvarchar-50")]
        public string veli_meslek { get; set; }
        [Description("nvarchar-25")]
        public string veli_evtelefonu { get; set; }
        [Description("nvarchar-25")]
        public string veli_istelefonu { get; set; }
        /// <summary>
        /// Both addresses allow 1000 characters, while their il and ilce parts further down allow
        /// 250 each.
        /// </summary>
        [Description("nvarchar-1000")]
        public string veli_evadresi { get; set; }
        [Description("nvarchar-1000")]
        public string veli_isadresi { get; set; }
        /// <summary>
        /// veli_vefat, veli_tcnopaylasimi and veli_adresogrenciyleayni are bools mapped to "bit",
        /// and they read false until set.
        /// </summary>
        [Description("bit")]
        public bool veli_vefat { get; set; }
        [Description("nvarchar-250")]
        public string veli_evadresi_il { get; set; }
        [Description("nvarchar-250")]
        public string veli_evadresi_ilce { get; set; }
        [Description("nvarchar-250")]
        public string veli_isadresi_il { get; set; }
        [Description("nvarchar-250")]
        public string veli_isadresi_ilce { get; set; }
        [Description("nvarchar-250")]
        public string veli_dogumyeri { get; set; }
        [Description("nvarchar-250")]
        public string veli_medenidurum { get; set; }
        [Description("bit")]
        public bool veli_adresogrenciyleayni { get; set; }
    }
}
