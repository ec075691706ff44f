/*
 * Describes one serial-number type as four code and name pairs (category, brand, model and season)
 * plus a format string and an active flag. Codes sit in snt_ properties and names in unprefixed
 * ones, each with its own caption. Only the GUID is tagged Display(Order = -1).
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace ReelClassLibrary.PririLia.StokYonetimi
{
    public class REEL_SERINO_TURLERI
    {
        [DisplayName("Kayıt ID"), Display(Order = -1)]
        public Guid snt_guid{get;set;}
        [DisplayName("Kategori Kodu")]
        public string snt_kategori{get;set;}
        [DisplayName("Kategori Adı")]
        public string KategoriIsmi{get;set;}
        [DisplayName("Marka Kodu")]
        public string snt_marka{get;set;}
        [DisplayName("Marka Adı")]
        public string MarkaIsmi{get;set;}
        [DisplayName("Model Kodu")]
        public string snt_model{get;set;}
        [DisplayName("Model Adı")]
        public string ModelIsmi{get;set;}
        [DisplayName("Sezon Kodu")]
        public string snt_sezon{get;set;}
        [DisplayName("Sezon Adı")]
        public string SezonIsmi{get;set;}
        [DisplayName("Seri No Türü")]
        public string snt_format{get;set;}
        [DisplayName("Aktif")]
        public bool snt_isactive{get;set;}
    }
}
