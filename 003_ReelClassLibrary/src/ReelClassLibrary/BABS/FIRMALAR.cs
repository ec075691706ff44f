/*
 * Describes one company: its identity and contact fields, an expiry date, a passive flag, the ERP
 * database, company and branch numbers it connects to, a link to another company, and whether its
 * data comes through an API or by import. Nested settings hang off the record.
 */
using System;

namespace ReelClassLibrary.BABS
{
    /// <summary>
    /// The two ways a company's data comes in; with default numbering API is 0 and IMPORT is 1.
    /// </summary>
    public enum ENTEGRASYONTIPI
    {
        API,
        IMPORT
    }
    public class FIRMALAR
    {
        public Guid firma_guid { get; set; }
        public string firma_vkn { get; set; }
        public string firma_unvan { get; set; }
        public string firma_adres { get; set; }
        public string firma_il { get; set; }
        public string firma_ilce { get; set; }
        public bool firma_pasif { get; set; }
        /// <summary>
        /// A DateTime is a value type, so it is never null; an unset date holds DateTime.MinValue.
        /// </summary>
        public DateTime firma_skt { get; set; }
        public string firma_bilgimesaji { get; set; }
        public string firma_apipath { get; set; }
        public string firma_telno { get; set; }
        public string firma_faxno { get; set; }
        public int firma_erpversiyon { get; set; }
        public string firma_erpmasterdbname { get; set; }
        public string firma_erpdbname { get; set; }
        public int firma_erpfirmano { get; set; }
        public int firma_erpsubeno { get; set; }
        public int firma_alternatifdoviz { get; set; }
        public int firma_kurhesapsekli { get; set; }
        public Guid firma_baglifirmaguid { get; set; }
        public bool firma_altfirma { get; set; }
        /// <summary>
        /// Being an enum, it is API (0) when never assigned.
        /// </summary>
        public ENTEGRASYONTIPI firma_entegrasyontipi { get; set; }

        /// <summary>
        /// Null until assigned, since the property has no initializer.
        /// </summary>
        public AYARLAR firma_ayarlar { get; set; }
    }
}
