/*
 * Defines a user account: login and contact fields, a passive flag, an optional ERP user number
 * and type, and the companies the user may work in. The enum above it names the two user kinds.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace ReelClassLibrary.BABS
{
    public enum BABS_KULLANICITIPLERI
    {
        [Description("Yönetici")]
        YONETICI,
        [Description("Kullanıcı")]
        KULLANICI
    }
    public class KULLANICILAR
    {
        public Guid kullanici_guid { get; set; }
        public string kullanici_email { get; set; }
        public string kullanici_sifre { get; set; }
        public string kullanici_ad { get; set; }
        public string kullanici_soyad { get; set; }
        public string kullanici_ceptel { get; set; }
        public string kullanici_unvan { get; set; }
        public bool kullanici_pasif { get; set; }
        public string kullanici_moduladi { get; set; }
        public int? kullanici_erpuserno { get; set; }
        /// <summary>
        /// A nullable int rather than BABS_KULLANICITIPLERI, so an unknown type stays null; when
        /// set, 0 and 1 match YONETICI and KULLANICI.
        /// </summary>
        public int? kullanici_tip { get; set; }
        /// <summary>
        /// Null until assigned, since no initializer is given.
        /// </summary>
        public List<FIRMA_YETKILERI> kullanici_firmayetkileri { get; set; }


    }
}
