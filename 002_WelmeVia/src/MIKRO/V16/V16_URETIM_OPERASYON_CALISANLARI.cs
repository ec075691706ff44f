/*
 * Holds one row linking staff to an operation. After the sixteen shared bookkeeping columns come
 * three fields: a Guid, a staff code of up to 25 characters and an int time. The Guid is named
 * after the OpT_ prefix of V16_URETIM_OPERASYON_HAREKETLERI. Only opc_Guid's attribute text
 * carries the asterisk, and opc_OpTamam_uid's plain uniqueidentifier text does not. The class has
 * no methods beyond the constructor. Values are only carried.
 */
namespace WelmeVia.MIKRO.V16
{
    using TeldaRia;
    using System;

    /// <summary>
    /// Derives from MIKROBASE and adds opc_-prefixed properties. opc_CalistigiSure is an int, so it
    /// can hold values up to 2,147,483,647 in whatever unit the stored data uses. Nothing here
    /// limits opc_PersonelKodu to the 25 characters named in its attribute. The same staff code
    /// field is also marked nvarchar-25 in OpT_PersonelKodu, so values copied between them share
    /// that limit.
    /// </summary>
    public class V16_URETIM_OPERASYON_CALISANLARI : MIKROBASE
    {
        /// <summary>
        /// Leaves opc_OpTamam_uid and opc_Guid as default Guids, opc_PersonelKodu and the special
        /// strings null, flags false and both dates at DateTime.MinValue. Code that saves a new row
        /// has to set those dates first, because SQL Server's datetime rejects a value that early.
        /// </summary>
        public V16_URETIM_OPERASYON_CALISANLARI()
        {
        }

        #region selfgeneratefield

        /// <summary>
        ///uniqueidentifier* 
        /// </summary>
        [System.ComponentModel.Description("uniqueidentifier*")]
        public System.Guid opc_Guid { get; set; }

        /// <summary>
        ///int 
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int opc_DBCno { get; set; }

        /// <summary>
        ///int 
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int opc_SpecRECNo { get; set; }

        /// <summary>
        ///bit
        /// </summary>
        [System.ComponentModel.Description("bit")]
        public bool opc_iptal { get; set; }

        /// <summary>
        ///int 
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int opc_fileid { get; set; }

        /// <summary>
        ///bit
        /// </summary>
        [System.ComponentModel.Description("bit")]
        public bool opc_hidden { get; set; }

        /// <summary>
        ///bit
        /// </summary>
        [System.ComponentModel.Description("bit")]
        public bool opc_kilitli { get; set; }

        /// <summary>
        ///bit
        /// </summary>
        [System.ComponentModel.Description("bit")]
        public bool opc_degisti { get; set; }

        /// <summary>
        ///int 
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int opc_CheckSum { get; set; }

        /// <summary>
        ///int 
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int opc_create_user { get; set; }

        /// <summary>
        ///datetime
        /// </summary>
        [System.ComponentModel.Description("datetime")]
        public System.DateTime opc_create_date { get; set; }

        /// <summary>
        ///int 
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int opc_lastup_user { get; set; }

        /// <summary>
        ///datetime
        /// </summary>
        [System.ComponentModel.Description("datetime")]
        public System.DateTime opc_lastup_date { get; set; }

        /// <summary>
        ///nvarchar-4
        /// </summary>
        [System.ComponentModel.Description("nvarchar-4")]
        public string opc_special1 { get; set; }

        /// <summary>
        ///nvarchar-4
        /// </summary>
        [System.ComponentModel.Description("nvarchar-4")]
        public string opc_special2 { get; set; }

        /// <summary>
        ///nvarchar-4
        /// </summary>
        [System.ComponentModel.Description("nvarchar-4")]
        public string opc_special3 { get; set; }

        /// <summary>
        ///uniqueidentifier
        /// </summary>
        [System.ComponentModel.Description("uniqueidentifier")]
        public System.Guid opc_OpTamam_uid { get; set; }

        /// <summary>
        ///nvarchar-25
        /// </summary>
        [System.ComponentModel.Description("nvarchar-25")]
        public string opc_PersonelKodu { get; set; }

        /// <summary>
        ///int 
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int opc_CalistigiSure { get; set; }

        #endregion selfgeneratefield
    }
}
