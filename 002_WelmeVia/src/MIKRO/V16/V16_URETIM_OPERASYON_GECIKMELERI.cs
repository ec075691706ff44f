/*
 * Holds one operation delay row. The sixteen bookkeeping columns are followed by a Guid named
 * after the OpT_ prefix of V16_URETIM_OPERASYON_HAREKETLERI and a 25-character delay code. Then
 * come a start and end time for the gap, an int delay length and a 127-character note. The class
 * stores each value independently and computes nothing. opg_GecikmeSuresi is not derived from the
 * two times, and setting one of the three leaves the other two unchanged.
 */
namespace WelmeVia.MIKRO.V16
{
    using TeldaRia;
    using System;

    /// <summary>
    /// Derives from MIKROBASE. opg_GecikmeKodu has the same nvarchar-25 marking as GckNdn_kod in
    /// V16_URETIM_GECIKME_NEDENLERI. opg_Aciklama allows 127 characters by its attribute, the
    /// widest note field among these classes alongside oph_HataKodlari. The two gap times are plain
    /// DateTime values with no ordering enforced, so opg_GecikmeBoslukSonu may be set earlier than
    /// opg_GecikmeBoslukBaslangici without error. Any duration computed from them, such as end
    /// minus start, would then be negative.
    /// </summary>
    public class V16_URETIM_OPERASYON_GECIKMELERI : MIKROBASE
    {
        /// <summary>
        /// Sets no fields. The four DateTime properties, including both gap boundaries, start at
        /// DateTime.MinValue, below SQL Server datetime's range, so each must be assigned before
        /// storage. opg_GecikmeSuresi starts at 0 and the strings start at null.
        /// </summary>
        public V16_URETIM_OPERASYON_GECIKMELERI()
        {
        }

        #region selfgeneratefield

        /// <summary>
        ///uniqueidentifier* 
        /// </summary>
        [System.ComponentModel.Description("uniqueidentifier*")]
        public System.Guid opg_Guid { get; set; }

        /// <summary>
        ///int 
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int opg_DBCno { get; set; }

        /// <summary>
        ///int 
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int opg_SpecRECNo { get; set; }

        /// <summary>
        ///bit
        /// </summary>
        [System.ComponentModel.Description("bit")]
        public bool opg_iptal { get; set; }

        /// <summary>
        ///int 
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int opg_fileid { get; set; }

        /// <summary>
        ///bit
        /// </summary>
        [System.ComponentModel.Description("bit")]
        public bool opg_hidden { get; set; }

        /// <summary>
        ///bit
        /// </summary>
        [System.ComponentModel.Description("bit")]
        public bool opg_kilitli { get; set; }

        /// <summary>
        ///bit
        /// </summary>
        [System.ComponentModel.Description("bit")]
        public bool opg_degisti { get; set; }

        /// <summary>
        ///int 
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int opg_CheckSum { get; set; }

        /// <summary>
        ///int 
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int opg_create_user { get; set; }

        /// <summary>
        ///datetime
        /// </summary>
        [System.ComponentModel.Description("datetime")]
        public System.DateTime opg_create_date { get; set; }

        /// <summary>
        ///int 
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int opg_lastup_user { get; set; }

        /// <summary>
        ///datetime
        /// </summary>
        [System.ComponentModel.Description("datetime")]
        public System.DateTime opg_lastup_date { get; set; }

        /// <summary>
        ///nvarchar-4
        /// </summary>
        [System.ComponentModel.Description("nvarchar-4")]
        public string opg_special1 { get; set; }

        /// <summary>
        ///nvarchar-4
        /// </summary>
        [System.ComponentModel.Description("nvarchar-4")]
        public string opg_special2 { get; set; }

        /// <summary>
        ///nvarchar-4
        /// </summary>
        [System.ComponentModel.Description("nvarchar-4")]
        public string opg_special3 { get; set; }

        /// <summary>
        ///uniqueidentifier
        /// </summary>
        [System.ComponentModel.Description("uniqueidentifier")]
        public System.Guid opg_OpTamam_uid { get; set; }

        /// <summary>
        ///nvarchar-25
        /// </summary>
        [System.ComponentModel.Description("nvarchar-25")]
        public string opg_GecikmeKodu { get; set; }

        /// <summary>
        ///datetime
        /// </summary>
        [System.ComponentModel.Description("datetime")]
        public System.DateTime opg_GecikmeBoslukBaslangici { get; set; }

        /// <summary>
        ///datetime
        /// </summary>
        [System.ComponentModel.Description("datetime")]
        public System.DateTime opg_GecikmeBoslukSonu { get; set; }

        /// <summary>
        ///int 
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int opg_GecikmeSuresi { get; set; }

        /// <summary>
        ///nvarchar-127
        /// </summary>
        [System.ComponentModel.Description("nvarchar-127")]
        public string opg_Aciklama { get; set; }

        #endregion selfgeneratefield
    }
}
