/*
 * Holds one operation error row. The sixteen bookkeeping columns are followed by a Guid named
 * after the OpT_ prefix of V16_URETIM_OPERASYON_HAREKETLERI and a 127-character field named for
 * error codes in the plural. It also has a 25-character staff code, a date and a faulty quantity.
 * The error field is much wider than the 25-character uh_kod of V16_URETIM_HATALARI. Nothing in
 * this class splits, joins or checks what that field contains. The class only carries values.
 */
namespace WelmeVia.MIKRO.V16
{
    using TeldaRia;
    using System;

    /// <summary>
    /// Derives from MIKROBASE and adds oph_-prefixed properties. oph_HataliMiktar is a decimal
    /// standing for a SQL float. Converting a stored double into it throws OverflowException above
    /// about 7.9e28, and values below 1e-28 become zero, e.g. 1e-30 turns into 0. oph_Personel
    /// shares the nvarchar-25 marking used by opc_PersonelKodu and OpT_PersonelKodu, though none of
    /// these setters enforce the limit.
    /// </summary>
    public class V16_URETIM_OPERASYON_HATALARI : MIKROBASE
    {
        /// <summary>
        /// Sets no fields. oph_Tarih and the two bookkeeping dates start at DateTime.MinValue,
        /// which SQL Server's datetime type does not accept, so they need values before a new row
        /// is saved. oph_HataliMiktar starts at 0 and oph_OpTamam_uid at a default Guid.
        /// </summary>
        public V16_URETIM_OPERASYON_HATALARI()
        {
        }

        #region selfgeneratefield

        /// <summary>
        ///uniqueidentifier* 
        /// </summary>
        [System.ComponentModel.Description("uniqueidentifier*")]
        public System.Guid oph_Guid { get; set; }

        /// <summary>
        ///int 
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int oph_DBCno { get; set; }

        /// <summary>
        ///int 
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int oph_SpecRECNo { get; set; }

        /// <summary>
        ///bit
        /// </summary>
        [System.ComponentModel.Description("bit")]
        public bool oph_iptal { get; set; }

        /// <summary>
        ///int 
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int oph_fileid { get; set; }

        /// <summary>
        ///bit
        /// </summary>
        [System.ComponentModel.Description("bit")]
        public bool oph_hidden { get; set; }

        /// <summary>
        ///bit
        /// </summary>
        [System.ComponentModel.Description("bit")]
        public bool oph_kilitli { get; set; }

        /// <summary>
        ///bit
        /// </summary>
        [System.ComponentModel.Description("bit")]
        public bool oph_degisti { get; set; }

        /// <summary>
        ///int 
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int oph_CheckSum { get; set; }

        /// <summary>
        ///int 
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int oph_create_user { get; set; }

        /// <summary>
        ///datetime
        /// </summary>
        [System.ComponentModel.Description("datetime")]
        public System.DateTime oph_create_date { get; set; }

        /// <summary>
        ///int 
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int oph_lastup_user { get; set; }

        /// <summary>
        ///datetime
        /// </summary>
        [System.ComponentModel.Description("datetime")]
        public System.DateTime oph_lastup_date { get; set; }

        /// <summary>
        ///nvarchar-4
        /// </summary>
        [System.ComponentModel.Description("nvarchar-4")]
        public string oph_special1 { get; set; }

        /// <summary>
        ///nvarchar-4
        /// </summary>
        [System.ComponentModel.Description("nvarchar-4")]
        public string oph_special2 { get; set; }

        /// <summary>
        ///nvarchar-4
        /// </summary>
        [System.ComponentModel.Description("nvarchar-4")]
        public string oph_special3 { get; set; }

        /// <summary>
        ///uniqueidentifier
        /// </summary>
        [System.ComponentModel.Description("uniqueidentifier")]
        public System.Guid oph_OpTamam_uid { get; set; }

        /// <summary>
        ///nvarchar-127
        /// </summary>
        [System.ComponentModel.Description("nvarchar-127")]
        public string oph_HataKodlari { get; set; }

        /// <summary>
        ///nvarchar-25
        /// </summary>
        [System.ComponentModel.Description("nvarchar-25")]
        public string oph_Personel { get; set; }

        /// <summary>
        ///datetime
        /// </summary>
        [System.ComponentModel.Description("datetime")]
        public System.DateTime oph_Tarih { get; set; }

        /// <summary>
        ///float
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal oph_HataliMiktar { get; set; }

        #endregion selfgeneratefield
    }
}
