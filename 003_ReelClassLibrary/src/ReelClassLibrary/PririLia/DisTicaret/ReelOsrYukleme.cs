/*
 * Data model for a REEL_OSR_YUKLEME document: one header with Detay rows and container rows, where
 * each container owns a list of stock allocations. The only behaviour is ToplamMiktar, which sums
 * a container's allocation quantities each time it is read. The attributes are display metadata
 * and are not enforced by these classes.
 */
using ReelClassLibrary.ORTAK.ENUM;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace ReelClassLibrary.PririLia.DisTicaret
{
    /// <summary>
    /// Evrak has no initializer and stays null until assigned, while both lists start empty.
    /// </summary>
    public class REEL_OSR_YUKLEME
    {
        public REEL_OSR_YUKLEME_EVRAK Evrak { get; set; }

        public List<REEL_OSR_YUKLEME_SATIR> Detay { get; set; } = new List<REEL_OSR_YUKLEME_SATIR> { };

        public List<REEL_OSR_YUKLEME_KONTEYNER> Konteyner { get; set; } = new List<REEL_OSR_YUKLEME_KONTEYNER> { };
    }

    /// <summary>
    /// Uluslararası Sevkiyat Çıkış Modulu Evrak Class 'ından Oluşturulmuştur.
    /// T-SQL Tablo Adı : [dbo].[REEL_OSR_YUKLEME_EVRAK]
    /// CLASS : [ReelClassLibrary.PririLia.DisTicaret.REEL_OSR_YUKLEME_EVRAK]
    /// </summary>
    public class REEL_OSR_YUKLEME_EVRAK
    {
        /// <summary>
        /// Explicitly Guid.Empty, the same value a Guid gets by default.
        /// </summary>
        public Guid KayitGuid { get; set; } = Guid.Empty;

        /// <summary>
        /// Plain int with no enum, so this class does not limit which values it can hold.
        /// </summary>
        public int Tip { get; set; }

        public DateTime EvrakTarihi { get; set; }

        public string EvrakSeri { get; set; }

        public int EvrakSira { get; set; }

        public string AcentaCariKodu { get; set; }

        public string AcentaCariUnvan { get; set; }

        public string GemiAdi { get; set; }

        public string SaticiCariKodu { get; set; }

        public string SaticiCariUnvan { get; set; }

        public int YuklemeLimaniID { get; set; }

        public int VarisLimaniID { get; set; }

        /// <summary>
        /// ETD, ETA and VarisTarihi are non-nullable and hold DateTime.MinValue until set; nothing
        /// here checks their order.
        /// </summary>
        public DateTime ETD { get; set; }

        public DateTime ETA { get; set; }

        public DateTime VarisTarihi { get; set; }

        public string HatAdi { get; set; }

        public decimal CBM { get; set; }

        public decimal BrutAgirlik { get; set; }

        public decimal NetAgirlik { get; set; }

        public int KapSayisi { get; set; }

        public string OzetBeyanNo { get; set; }

        public DateTime OzetBeyanTarihi { get; set; }

        public bool Onay { get; set; }

        public string UlkeKodu { get; set; }

        public string PostaKodu { get; set; }

        public string AracPlaka { get; set; }

        public string GumrukKodu { get; set; }

        public int SurucuTc { get; set; }

        public string SurucuAdSoyad { get; set; }

        public string SurucuCepTelefon { get; set; }

        public DateTime RampaGirisSaati { get; set; }

        public DateTime RampaCikisSaati { get; set; }

        public string Rampa { get; set; }

        public string Yuktipi { get; set; }

        public string AracTipi { get; set; }

        /// <summary>
        /// An unset enum holds the underlying value 0.
        /// </summary>
        public TasimaSekli TasimaSekli { get; set; }

        public int CreatedBy { get; set; }

        public DateTime CreatedDate { get; set; }
    }


    /// <summary>
    /// Uluslararası Sevkiyat Çıkış Modulu Konteyner Class 'ından Oluşturulmuştur.
    /// T-SQL Tablo Adı : [dbo].[REEL_OSR_YUKLEME_KONTEYNER]  
    /// CLASS : [ReelClassLibrary.PririLia.DisTicaret.REEL_OSR_YUKLEME_KONTEYNER]
    /// </summary>
    public class REEL_OSR_YUKLEME_KONTEYNER
    {
        [DisplayName("Kayıt ID")]
        [Editable(false)]
        [Display(Order = -1)]
        public Guid YuklemeKonteynerID { get; set; }

        [DisplayName("Volume")]
        public KonteynerEbatlari Ebat { get; set; }

        [DisplayName("Konteyner No")]
        public string KonteynerNo { get; set; }

        [DisplayName("Konşimento No")]
        public string KonsimentoNo { get; set; }

        [DisplayName("Plaka")]
        public string Plaka { get; set; }

        [DisplayName("Birim Fiyat")]
        [DisplayFormat(DataFormatString = "N2")]
        public decimal BirimFiyat { get; set; }

        /// <summary>
        /// Never stored and has no setter, so it always reflects the current StokDagilimi.
        /// </summary>
        [DisplayName("Konteyner İçi Toplam Miktar")]
        [DisplayFormat(DataFormatString = "N0")]
        [Editable(false)]
        public decimal ToplamMiktar
        {
            get
            {
                // Enumerable.Sum over the allocations. Miktar 10 and 25 give 35, an empty list
                // gives 0, and a null list throws ArgumentNullException.
                return StokDagilimi.Sum(x => x.Miktar);
            }
        }

        /// <summary>
        /// The only property in these files that is marked Editable(true) explicitly.
        /// </summary>
        [DisplayName("Döviz")]
        [Editable(true)]
        public string Doviz { get; set; }


        /// <summary>
        /// Starts empty, so ToplamMiktar reads 0 for a new container until allocations are added.
        /// </summary>
        public List<REEL_OSR_YUKLEME_KONTEYNER_STOK_DAGILIMI> StokDagilimi { get; set; } = new List<REEL_OSR_YUKLEME_KONTEYNER_STOK_DAGILIMI> { };

    }

    public class REEL_OSR_YUKLEME_KONTEYNER_STOK_DAGILIMI
    {
        [DisplayName("Kayit ID")]
        [Editable(false)]
        [Display(Order = -1)]
        public Guid KayitID { get; set; }

        [DisplayName("Stok Kodu")]
        public string StokKodu { get; set; }

        [DisplayName("Stok İsmi")]
        [Editable(false)]
        public string StokIsmi { get; set; }

        /// <summary>
        /// N0 rounds only for display. Two rows of 2.4 each show 2, but ToplamMiktar sums the exact
        /// 4.8 and shows 5.
        /// </summary>
        [DisplayName("Miktar")]
        [DisplayFormat(DataFormatString = "N0")]
        public decimal Miktar { get; set; }

        [DisplayName("Birim - 1")]
        [Editable(false)]
        public string Birimi { get; set; }


    }
}
