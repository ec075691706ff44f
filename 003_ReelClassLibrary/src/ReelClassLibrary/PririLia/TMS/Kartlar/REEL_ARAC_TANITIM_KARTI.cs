/*
 * Holds one vehicle record with no logic. It covers plate, carrying weight, width, length and
 * height, model, chassis and engine numbers, fuel rate and payment limit, company, reference title
 * and phone, and registration owner and date. Six fields are tagged Display(Order = -1): the int
 * ID, the GUID, and the creation and update stamps with user numbers. Every other field carries a
 * caption. Several choices are stored as byte codes whose meanings are not defined in this class.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace ReelClassLibrary.PririLia.TMS.Kartlar
{
    public class REEL_ARAC_TANITIM_KARTI
    {
        [DisplayName("Kayıt ID"), Display(Order = -1)]
        public int aractanitim_id { get; set; }

        [DisplayName("Kayıt Guid"), Display(Order = -1)]
        public Guid aractanitim_guid { get; set; }

        [DisplayName("Oluşturma Tarihi"), Display(Order = -1)]
        [DisplayFormat(DataFormatString = "dd.MM.yyyy hh:mm")]
        public DateTime aractanitim_createdate { get; set; }

        [DisplayName("Oluşturan Kullanıcı"), Display(Order = -1)]
        public int aractanitim_createuser { get; set; }

        [DisplayName("Güncelleme Tarihi"), Display(Order = -1)]
        [DisplayFormat(DataFormatString = "dd.MM.yyyy hh:mm")]
        public DateTime aractanitim_lastupdate { get; set; }

        [DisplayName("Güncelleyen Kullanıcı"), Display(Order = -1)]
        public int aractanitim_lastupuser { get; set; }

        [DisplayName("Araç Plaka")]
        public string aractanitim_plaka { get; set; }

        /// <summary>
        /// Units come only from the captions: kilograms here and centimetres for the three size
        /// fields below. Nothing converts or checks them.
        /// </summary>
        [DisplayName("Taşınabilir Ağırlık(kg)")]
        public decimal aractanitim_agirlik { get; set; }

        [DisplayName("En(cm)")]
        public decimal aractanitim_en { get; set; }

        [DisplayName("Boy(cm)")]
        public decimal aractanitim_boy { get; set; }

        [DisplayName("Yükseklik(cm)")]
        public decimal aractanitim_yukseklik { get; set; }

        [DisplayName("Model")]
        public string aractanitim_model { get; set; }

        [DisplayName("Şase No")]
        public string aractanitim_saseno { get; set; }

        [DisplayName("Motor No")]
        public string aractanitim_motorno { get; set; }

        [DisplayName("Anlaşmalı Yakıt Oranı")]
        public decimal aractanitim_yakitoran { get; set; }

        [DisplayName("Yakıt Ödeme Limiti")]
        public decimal aractanitim_odemelimiti { get; set; }

        [DisplayName("Açıklama")]
        public string aractanitim_aciklama { get; set; }

        /// <summary>
        /// A byte, so the stored code is limited to 0 through 255. The same holds for vehicle type,
        /// body type, ADR and brand.
        /// </summary>
        [DisplayName("Çalışma Şekli")]
        public byte aractanitim_calismasekli { get; set; }

        [DisplayName("Firma Adı")]
        public string aractanitim_firma { get; set; }

        [DisplayName("Referans Unvan")]
        public string aractanitim_referans { get; set; }

        [DisplayName("Referans Telefon")]
        public string aractanitim_telefon { get; set; }

        [DisplayName("Araç Tipi")]
        public byte aractanitim_aractipi { get; set; }

        [DisplayName("Kasa Tipi")]
        public byte aractanitim_kasatipi { get; set; }

        [DisplayName("Ruhsat Sahibi")]
        public string aractanitim_ruhsatsahibi { get; set; }

        [DisplayName("ADR")]
        public byte aractanitim_adr { get; set; }

        [DisplayName("Marka")]
        public byte aractanitim_marka { get; set; }

        /// <summary>
        /// Non-nullable, so an unset registration date holds DateTime.MinValue. It uses the same
        /// date-and-time format as the audit stamps.
        /// </summary>
        [DisplayName("Plaka Tescil Tarihi")]
        [DisplayFormat(DataFormatString = "dd.MM.yyyy hh:mm")]
        public DateTime aractanitim_tesciltarihi { get; set; }
    }
}
