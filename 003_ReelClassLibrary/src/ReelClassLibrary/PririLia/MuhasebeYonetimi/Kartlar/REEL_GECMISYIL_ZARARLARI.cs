/*
 * Holds one amount per financial-year number under zarar_ columns, with no logic. The ID, the GUID
 * and the four audit stamps are marked Editable(false) and Display(Order = -1). That leaves
 * zarar_maliyil and zarar_tutar as the only fields not marked read-only.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace ReelClassLibrary.PririLia.MuhasebeYonetimi.Kartlar
{
    public class REEL_GECMISYIL_ZARARLARI
    {
        [DisplayName("Kayıt ID"), Editable(false), Display(Order = -1)]
        public int zarar_id { get; set; }
        [DisplayName("Kayıt ID"), Editable(false), Display(Order = -1)]
        public Guid zarar_guid { get; set; }
        [DisplayName("Oluşturma Tarihi"), Editable(false), Display(Order = -1)]
        [DisplayFormat(DataFormatString = "dd.MM.yyyy")]
        public DateTime zarar_createdate { get; set; }
        [DisplayName("Oluşturan Kullanıcı"), Editable(false), Display(Order = -1)]
        public int zarar_createuser { get; set; }
        [DisplayName("Güncelleme Tarihi"), Editable(false), Display(Order = -1)]
        [DisplayFormat(DataFormatString = "dd.MM.yyyy")]
        public DateTime zarar_lastupdate { get; set; }
        [DisplayName("Güncelleyen Kullanıcı"), Editable(false), Display(Order = -1)]
        public int zarar_lastupuser { get; set; }
        /// <summary>
        /// N0 shows the integer with no decimals but with the culture's group separator.
        /// </summary>
        [DisplayName("Maliyıl")]
        [DisplayFormat(DataFormatString = "N0")]
        public int zarar_maliyil { get; set; }
        /// <summary>
        /// N2 rounds the display to two decimals, so 1500.456 appears as 1,500.46 under an en-US
        /// culture.
        /// </summary>
        [DisplayName("Tutar")]
        [DisplayFormat(DataFormatString = "N2")]
        public Decimal zarar_tutar { get; set; }


    }

}
