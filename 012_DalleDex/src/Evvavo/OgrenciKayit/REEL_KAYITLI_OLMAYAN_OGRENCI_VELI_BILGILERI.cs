/*
 * Declares a GenerateTables subclass whose kov_ properties each carry a Description string with a
 * SQL Server type, in the same style as the ko_ classes beside it. Its only Guid link to another
 * row is kov_ogrenciguid. Every text column is nvarchar-max, so no type string states a length
 * limit. The class holds data only, and the base receives the SqlCommand.
 */
using ReelClassLibrary;
using TeldaRia;
using System;
using System.Data.SqlClient;
using System.ComponentModel;
using DalleDex.Structure;

namespace DalleDex.Evvavo.OgrenciKayit
{
    public class REEL_KAYITLI_OLMAYAN_OGRENCI_VELI_BILGILERI : GenerateTables
    {
        /// <summary>
        /// Construction forwards km unchanged, and nothing else runs.
        /// </summary>
        public REEL_KAYITLI_OLMAYAN_OGRENCI_VELI_BILGILERI(SqlCommand km) : base(km) { }

        [Description("UNIQUEIDENTIFIER")]
        public Guid kov_guid { get; set; }
        /// <summary>
        /// kov_id alone is starred in its type string, while kov_guid is a plain UNIQUEIDENTIFIER.
        /// </summary>
        [Description("int*")]
        public int kov_id { get; set; }
        [Description("datetime")]
        public DateTime kov_createdate { get; set; }
        [Description("int")]
        public int kov_createuser { get; set; }
        [Description("datetime")]
        public DateTime kov_lastupdate { get; set; }
        [Description("int")]
        public int kov_lastupuser { get; set; }
        [Description("nvarchar-max")]
        public string kov_akademikyil { get; set; }
        [Description("nvarchar-max")]
        public string kov_sube { get; set; }
        [Description("nvarchar-max")]
        public string kov_tcno { get; set; }
        [Description("nvarchar-max")]
        public string kov_ad { get; set; }
        [Description("nvarchar-max")]
        public string kov_soyad { get; set; }
        /// <summary>
        /// As with every DateTime here, an unset kov_dogumtarihi is DateTime.MinValue, which is
        /// below the SQL datetime range.
        /// </summary>
        [Description("datetime")]
        public DateTime kov_dogumtarihi { get; set; }
        [Description("nvarchar-max")]
        public string kov_yakinlikderecesi { get; set; }
        [Description("nvarchar-max")]
        public string kov_email { get; set; }
        [Description("nvarchar-max")]
        public string kov_ceptel { get; set; }
        [Description("nvarchar-max")]
        public string kov_evtel { get; set; }
        [Description("nvarchar-max")]
        public string kov_istel { get; set; }
        [Description("nvarchar-max")]
        public string kov_meslek { get; set; }
        /// <summary>
        /// kov_vefatmi is a bool mapped to "bit", so it has no third, unknown state.
        /// </summary>
        [Description("bit")]
        public bool kov_vefatmi { get; set; }
        [Description("nvarchar-max")]
        public string kov_evadresi { get; set; }
        [Description("nvarchar-max")]
        public string kov_il { get; set; }
        [Description("nvarchar-max")]
        public string kov_ilce { get; set; }
        [Description("nvarchar-max")]
        public string kov_isadresi { get; set; }
        [Description("nvarchar-max")]
        public string kov_isil { get; set; }
        [Description("nvarchar-max")]
        public string kov_isilce { get; set; }
        /// <summary>
        /// kov_ogrencivelisi and kov_ogrencifinansalsorumlu are typed as strings, not bools, so the
        /// values they hold are free text to this class.
        /// </summary>
        [Description("nvarchar-max")]
        public string kov_ogrencivelisi { get; set; }
        [Description("nvarchar-max")]
        public string kov_ogrencifinansalsorumlu { get; set; }
        /// <summary>
        /// kov_ogrenciguid defaults to Guid.Empty if it is never assigned.
        /// </summary>
        [Description("UNIQUEIDENTIFIER")]
        public Guid kov_ogrenciguid { get; set; }
    }
}
