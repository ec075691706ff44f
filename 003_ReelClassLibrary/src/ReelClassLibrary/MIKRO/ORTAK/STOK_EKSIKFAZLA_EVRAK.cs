/*
 * Represents a stock shortage/surplus document as a header of type STOK_VIRMAN_EVRAK_BILGILERI
 * plus a list of STOK_EKSIKFAZLA_SATIR_BILGILERI lines.
 */
using ReelClassLibrary.MIKRO.ORTAK;
using ReelClassLibrary.ORTAK.ENUM;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace ReelClassLibrary.MIKRO.ORTAK
{
    public class STOK_EKSIKFAZLA_EVRAK
    {
        #region Constructors        
        /// <summary>
        /// Creates both parts so a new document can be filled without null checks.
        /// </summary>
        public STOK_EKSIKFAZLA_EVRAK()
        {
            this.EVRAK_BILGILERI = new STOK_VIRMAN_EVRAK_BILGILERI();
            this.SATIR_BILGILERI = new List<STOK_EKSIKFAZLA_SATIR_BILGILERI>();
        } 
        #endregion

        #region Methods
        #endregion

        #region Properties
        public STOK_VIRMAN_EVRAK_BILGILERI EVRAK_BILGILERI { get; set; }
        public List<STOK_EKSIKFAZLA_SATIR_BILGILERI> SATIR_BILGILERI { get; set; }
        #endregion
    }
}
