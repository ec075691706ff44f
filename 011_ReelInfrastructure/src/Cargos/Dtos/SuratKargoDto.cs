using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Reel.Infrastructure.Cargos.Dtos
{
    /// <summary>
    /// Container for the second carrier's shapes. It reuses nested type names such as
    /// CreateBarcodeRequest and DeliveryCargoInfoByBarcodeNumber that are distinct from those in
    /// SendeoKargoDto.
    /// </summary>
    public class SuratKargoDto
    {
        /// <summary>
        /// Credentials are sent in each label request body rather than as a separate token.
        /// </summary>
        public class CreateBarcodeRequest
        {
            [JsonProperty("KullaniciAdi")]
            public string KullaniciAdi { get; set; } // API hesbınıza tanımlı Kullanıcı Adı

            [JsonProperty("Sifre")]
            public string Sifre { get; set; } // API hesbınıza tanımlı Şifre

            [JsonProperty("Gonderi")]
            public Gonderi Gonderi { get; set; }
        }
        /// <summary>
        /// Shipment body. BirimDesi, BirimKg and KapidanOdemeTutari are strings, so the number
        /// format in the text is left to the caller. Unset ints, including the optional ones, are
        /// sent as 0.
        /// </summary>
        public class Gonderi
        {
            [JsonProperty("KisiKurum")]
            public string KisiKurum { get; set; } // Alican Firma veya Şahıs Adı

            [JsonProperty("AliciAdresi")]
            public string AliciAdresi { get; set; } // Alıcı Adresi

            [JsonProperty("Il")]
            public string Il { get; set; } // Alıcı Adresi İl

            [JsonProperty("Ilce")]
            public string Ilce { get; set; } // Alıcı Adresi İlçe

            [JsonProperty("TelefonCep")]
            public string TelefonCep { get; set; } // Alıcı Adresi Cep Telefonu

            [JsonProperty("Email")]
            public string Email { get; set; } // Alıcı Adresi Email

            [JsonProperty("KargoTuru")]
            public int KargoTuru { get; set; } // Surat Kargo Şubelerinden , Aynı Gün Içerisinde Teslim Edilir

            [JsonProperty("OdemeTipi")]
            public int OdemeTipi { get; set; } // Alıcı Kargo Hakediş Ödemesini

            [JsonProperty("IrsaliyeSeriNo")]
            public string IrsaliyeSeriNo { get; set; } // Gönderi Gönderilmek İçin Gerekli Tirp Seri No verilen tanım çerçevesinde gönderilmektedir.

            [JsonProperty("IrsaliyeSiraNo")]
            public string IrsaliyeSiraNo { get; set; } // Gönderi Gönderilmek İçin Gerekli Tirp Sıra No verilen tanım çerçevesinde gönderilmektedir.

            [JsonProperty("ReferansNo")]
            public string ReferansNo { get; set; } // Entegrasyonda gönderiler birbirinden ayrılabilmesi için gönderilir. Örnek A Üyesi 1 Siparş Numarası 

            [JsonProperty("OzelKargoTakipNo")]
            public string OzelKargoTakipNo { get; set; } // Eğer ki entegrasyon yapılmak isteniyorsa herhangi bir takip numarası verilmek zorunda değildir.

            [JsonProperty("Adet")]
            public int Adet { get; set; } // Gönderilen Ürün Adeti

            [JsonProperty("BirimDesi")]
            public string BirimDesi { get; set; } // Kargonun Desi Birimi

            [JsonProperty("BirimKg")]
            public string BirimKg { get; set; } // Kargonun Kg Tutarı.

            [JsonProperty("KargoIcerigi")]
            public string KargoIcerigi { get; set; } // Kargonun Icerigiyle ilgili aciklama.

            [JsonProperty("KapidanOdemeTahsilatTipi")]
            public int KapidanOdemeTahsilatTipi { get; set; } // Opsiyonel- Kapıdan Ödenmek istenirse Hangi Ödeme Bekleniyor Firma Tanımlarına Göre Girilmesi Gerekmektedir.

            [JsonProperty("KapidanOdemeTutari")]
            public string KapidanOdemeTutari { get; set; } // // Opsiyonel- Kapıdan Ödenmek istenirse Hangi Ödeme Bekleniyor Firma Tanımlarına Göre Girilmesi Gerekmektedir.

            [JsonProperty("TasimaSekli")]
            public int TasimaSekli { get; set; } // Opsiyonel- Fatura Tipinde Tanımlı Firmanın Kullanabilmesi İçindir.

            [JsonProperty("TeslimSekli")]
            public int TeslimSekli { get; set; } // Opsiyonel- Fatura Tipinde Tanımlı Firmanın Kullanabilmesi İçindir

            [JsonProperty("GonderiSekli")]
            public int GonderiSekli { get; set; } // Opsiyonel- Fatura Tipinde Tanımlı Firmanın Kullanabilmesi İçindir

            [JsonProperty("Pazaryerimi")]
            public int Pazaryerimi { get; set; } // Opsiyonel- Eğer ki entegrasyon yapılıyor ise ve bu entegrasyon bir pazzar yeriyse 1 olarak gönderilmesi gerekmektedir.

            [JsonProperty("EntegrasyonFirmasi")]
            public string EntegrasyonFirmasi { get; set; } // Opsiyonel- Eğer ki entegrasyon. pazaryeri bir firma üzerinden yapılıyorsa buraya pazarlama firmasının adı eklenmesi gerekmektedir.

            [JsonProperty("Iademi")]
            public int Iademi { get; set; } // Opsiyonel- İadeli Gonderi Olanlar 1 Gönderilmesi Gerekmektedir.
        }
        /// <summary>
        /// Returned both on success and on failure. Check isError first: Value is object, arriving
        /// as a JToken or primitive, and the barcode lists may be null on error.
        /// </summary>
        public class CreateBarcodeResponse
        {
            [JsonProperty("isError")]
            public bool isError { get; set; } // hata durumda true gelir
            [JsonProperty("Message")]
            public string Message { get; set; }
            [JsonProperty("KargoTakipNo")]
            public string KargoTakipNo { get; set; } // kargoya oluşturulan barkod numarasıdır
            [JsonProperty("Barcode")]
            public List<string> Barcode { get; set; } // kargoya oluşturulan barkod numarasıdır
            [JsonProperty("BarcodeNo")]
            public List<string> BarcodeNo { get; set; } // kargoya oluşturulan barkod numarasıdır
            [JsonProperty("Value")]
            public object Value { get; set; } // hata durumunda hata mesajı gelir
        }
        /// <summary>
        /// Password is serialized under the JSON key "Message", not "Password". The wire name
        /// follows the attribute, not the property name.
        /// </summary>
        public class VehicleLoadingLogin
        {
            [JsonProperty("Username")]
            public string Username { get; set; } // Giriş İçin Verilmiş Tabletin Kullancı Adı

            [JsonProperty("Message")]
            public string Password { get; set; } // Giriş İçin Verilmiş Tabletin Şifresi

            [JsonProperty("Telefon")]
            public string Telefon { get; set; } // Plaka , Telefon Ve Personel Telefonun Yüklemek İçin Gerekli Alanlardır.
        }
        /// <summary>
        /// StatuCode is bound to the key "StatuCode" exactly as spelled. ApiKey and VersiyonNo are
        /// object, so their values come back as JToken or primitive.
        /// </summary>
        public class TerminalLogin
        {
            [JsonProperty("OpObjId")]
            public long OpObjId { get; set; } // cevabı sadece aşağıdaki cevapları işlemek için kullanabilirsiniz. (OpObjId Kayıt Adedi,10,11,12,13 ) bu cevaplarda deAracKargoAlindivam edemezsiniz.
            [JsonProperty("isError")]
            public bool isError { get; set; } // bağlantı başarısız olduğunda true değeri değer.

            [JsonProperty("Message")]
            public string Message { get; set; } // bağlantı başarısız olduğunda hata mesajını görebilirsiniz.
            [JsonProperty("StatuCode")]
            public int StatuCode { get; set; }
            [JsonProperty("SystemTime")]
            public string SystemTime { get; set; }
            [JsonProperty("Sube")]
            public string Sube { get; set; }
            [JsonProperty("SubeKodu")]
            public string SubeKodu { get; set; } //Bilgiler login işlemine sonucuna dönmektedir.
            [JsonProperty("Unvan")]
            public string Unvan { get; set; }
            [JsonProperty("Gorevi")]
            public string Gorevi { get; set; }
            [JsonProperty("TicariKurye")]
            public bool TicariKurye { get; set; }
            [JsonProperty("MotorKuryeVarmi")]
            public bool MotorKuryeVarmi { get; set; }
            [JsonProperty("AracKuryeVarmi")]
            public bool AracKuryeVarmi { get; set; }
            [JsonProperty("KargoKabulVarmi")]
            public bool KargoKabulVarmi { get; set; }
            [JsonProperty("ApiKey")]
            public object ApiKey { get; set; }
            [JsonProperty("VersiyonNo")]
            public object VersiyonNo { get; set; }
        }
        /// <summary>
        /// "StatuCode" and "StatusCode" are two distinct keys bound to two separate properties.
        /// Filling one does not fill the other.
        /// </summary>
        public class AracYuklemePlaka
        {
            [JsonProperty("isError")]
            public bool isError { get; set; }// bağlantı başarısız olduğunda true değeri değer.

            [JsonProperty("Message")]
            public string Message { get; set; }// bağlantı başarısız olduğunda hata mesajını görebilirsiniz.
            [JsonProperty("StatuCode")]
            public int StatuCode { get; set; }
            [JsonProperty("StatusCode")]
            public int StatusCode { get; set; }
            /// <summary>
            /// Untyped lists: their elements are JToken instances after deserialization and must be
            /// converted before use.
            /// </summary>
            [JsonProperty("Yuklenecekler")]
            public List<object> Yuklenecekler { get; set; }
            [JsonProperty("Yuklenen")]
            public List<object> Yuklenen { get; set; }
            [JsonProperty("Plaka")]
            public string Plaka { get; set; }
        }
        /// <summary>
        /// ZimmetAdet and the Barkodlar count are separate values, and nothing here keeps them
        /// equal.
        /// </summary>
        public class AracYukleme
        {
            [JsonProperty("isError")]
            public bool isError { get; set; }// bağlantı başarısız olduğunda true değeri değer.

            [JsonProperty("Message")]
            public string Message { get; set; }// bağlantı başarısız olduğunda hata mesajını görebilirsiniz.
            [JsonProperty("StatuCode")]
            public int StatuCode { get; set; }
            [JsonProperty("AliciCari")]
            public string AliciCari { get; set; }
            [JsonProperty("ZimmetAdet")]
            public int ZimmetAdet { get; set; }
            [JsonProperty("Barkodlar")]
            public List<string> Barkodlar { get; set; }
        }
        /// <summary>
        /// Defaults make string fields empty and numeric fields 0 when a key is absent. A key
        /// present with JSON null still sets a string to null. Dates default to DateTime.MinValue,
        /// and Evraktarihi gets that as its implicit default.
        /// </summary>
        public class Gonderiler
        {
            public long KargoObjId { get; set; } = 0;
            public string EvrakTuru { get; set; } = string.Empty;
            public string SeriNo { get; set; } = string.Empty;
            public long SiraNo { get; set; } = 0;
            public string TesellumdenFaturaNo { get; set; } = string.Empty;
            public string Satiskodu { get; set; } = string.Empty;
            public string ParcaSiraSayi { get; set; } = string.Empty;
            public DateTime Evraktarihi { get; set; }
            public string CikisSubesi { get; set; } = string.Empty;
            public string CikisSubeTel { get; set; } = string.Empty;
            public string TeslimatSubesi { get; set; } = string.Empty;
            public string TeslimatSubeTel { get; set; } = string.Empty;
            public string KargoTakipNo { get; set; } = string.Empty;
            public string TakipUrl { get; set; } = string.Empty;
            public string KargonunBulunduguYer { get; set; } = string.Empty;
            public string KargonunDurumu { get; set; } = string.Empty;
            public string DevirDurum { get; set; } = string.Empty;
            public string DevirSebebi { get; set; } = string.Empty;
            public string IadeDurum { get; set; } = string.Empty;
            public string IadeAciklama { get; set; } = string.Empty;
            /// <summary>
            /// TeslimTarihi is a string, while PlanlananTeslimTarihi and SonHareketTarihi are
            /// DateTime, so only the latter two can fail on a malformed date.
            /// </summary>
            public string TeslimTarihi { get; set; } = string.Empty;
            public string TeslimAlan { get; set; } = string.Empty;
            public DateTime PlanlananTeslimTarihi { get; set; } = DateTime.MinValue;
            public int ToplamAdet { get; set; } = 0;
            public int ToplamDesiKg { get; set; } = 0;
            public double KdvTutar { get; set; } = 0;
            public double TutarKdvsiz { get; set; } = 0;
            public double Tutar { get; set; } = 0;
            public double IadeTutar { get; set; } = 0;
            public DateTime SonHareketTarihi { get; set; } = DateTime.MinValue;
            public int KargonunDurumuSayi { get; set; } = 0;
            public double OlcumDesi { get; set; } = 0;
            public double OlcumKg { get; set; } = 0;
            public double OlcumTutar { get; set; } = 0;
            public string TahsilatTipi { get; set; }
            /// <summary>
            /// No default, so this is null when the response omits movements, unlike the string
            /// fields above.
            /// </summary>
            public List<Hareketler> Hareketler { get; set; }
        }

        /// <summary>
        /// KargoHareketKargonunDurumuSayi is a string, although Gonderiler.KargonunDurumuSayi is an
        /// int, so compare them only after conversion.
        /// </summary>
        public class Hareketler
        {
            public int HareketObjId { get; set; }
            public string IslemSureci { get; set; } = string.Empty;
            public string Aciklama { get; set; } = string.Empty;
            public string HareketYeri { get; set; } = string.Empty;
            public string Islem { get; set; } = string.Empty;
            public int IslemSubesi { get; set; } = 0;
            public string KargoHareketKargonunDurumuSayi { get; set; } = string.Empty;
            public DateTime IslemTarihi { get; set; } = DateTime.MinValue;
        }

        /// <summary>
        /// Gonderiler has no default and is null when absent, so check IsError and null before
        /// iterating.
        /// </summary>
        public class DeliveryCargoInfoByBarcodeNumber
        {
            public bool IsError { get; set; } = false;
            public string errorMessage { get; set; } = string.Empty;
            public List<Gonderiler> Gonderiler { get; set; }
        }
    }
}
