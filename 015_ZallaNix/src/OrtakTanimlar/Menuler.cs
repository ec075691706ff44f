/*
 * Defines the menu descriptor shared by mobile and web entries, plus the enums that classify
 * menus, whose Description attributes supply display captions. Menus.Menunumarasi packs a group, a
 * type and a local number into one integer, and the optional MobileMenus and WebMenus objects
 * carry per-platform detail.
 */
using TeldaRia;
using static TeldaRia.enumarations;
using System.Collections.Generic;
using System.ComponentModel;

namespace ZallaNix.OrtakTanimlar
{
    public partial class Menuler
    {
        /// <summary>
        /// Data holder for one menu entry; only Menunumarasi computes anything, and it reads just
        /// menugrubu, menutip and menuno.
        /// </summary>
        public class Menus
        {
            public int menuno { get; set; }
            public string menuadi { get; set; }
            public Menugruplari menugrubu { get; set; }
            public Menutipleri menutip { get; set; }
            public bool cariislem { get; set; }
            public bool multiapp { get; set; }
            /// <summary>
            /// Puts the group in the millions, the type in the hundred-thousands and menuno below
            /// that; for example StokYonetimi (32), Evrak (2) and menuno 5 give 32,200,005. The
            /// number stays unambiguous only while menuno is under 100000, since a larger menuno
            /// spills into the type digit.
            /// </summary>
            public int Menunumarasi()
            {
                int menu = ((int)menugrubu * 1000000) + 100000 * (int)menutip + menuno;
                return menu;
            }
            public MobileMenus mobile { get; set; }
            public WebMenus web { get; set; }
            /// <summary>
            /// Not filled by anything here, so it can be null until a caller sets it.
            /// </summary>
            public List<ApplicationPlatform> platform { get; set; }
            public string path { get; set; }
        }

        public class MobileMenus
        {
            public string viewname { get; set; }
            public string icon { get; set; }
            public string ImageSrc { get; set; }
            public int widthRatio { get; set; }
            public int heightRatio { get; set; }
        }

        public class WebMenus
        {
            public string menuhref { get; set; }

            public string menuicon { get; set; }
        }

        /// <summary>
        /// These values are what Menunumarasi multiplies by 1000000, so changing one changes every
        /// menu number built from that group.
        /// </summary>
        public enum Menugruplari
        {
            [Description("Sistem Araçları")]
            Sistemaraclari = 28,
            [Description("Ödev Takip")]
            OdevTakip = 30,
            [Description("Satış Yönetimi")]
            SatisYonetimi = 30,
            [Description("Satın Alma Yönetimi")]
            SatinAlmaYonetimi = 31,
            [Description("Stok Yönetimi")]
            StokYonetimi = 32,
            [Description("Görev Yönetimi")]
            GorevYonetimi = 33,
            [Description("Hizmet ve Masraf Yönetimi")]
            HizmetveMasrafYonetimi = 34,
            [Description("Entegrasyon Modülü")]
            EntegrasyonModulu = 35,
            [Description("Ölçme Değerlendirme")]
            Olcme_Degerlendirme = 36,
            [Description("Finans Yönetimi")]
            FinansYonetimi = 38,
            [Description("Öğrenci Kayıt Modülü")]
            OgrenciKayit = 42,
            [Description("e-Mutabakat")]
            EMutabakat = 44,
            [Description("Muhasebe Yönetimi")]
            MuhasebeYonetimi = 46,
            [Description("Dış Ticaret")]
            DisTicaret = 48,
            [Description("Personel Yönetimi")]
            PersonelYonetimi = 50,
            [Description("Üretim Yönetimi")]
            UretimYonetimi = 53,
            [Description("Teknik Servis Yönetimi")]
            TeknikServisYonetimi = 54

        }
        public enum Menutipleri
        {
            [Description("Kartlar")]
            Kart = 1,
            [Description("Evraklar")]
            Evrak = 2,
            [Description("Rapor")]
            Rapor = 3,
            [Description("Yıllık Plan")]
            Yillikplan = 4,
            [Description("Ders Programı")]
            DersProgrami = 5,
            [Description("Ödevler")]
            Odevler = 6,
            [Description("Operasyonlar")]
            Operasyonlar = 7,
            [Description("Föyler")]
            Foy = 8
        }
        /// <summary>
        /// The numbers differ from Menutipleri for the same names (Yillikplan is 4 there and 2
        /// here), so values must not be cast between the two enums.
        /// </summary>
        public enum Menutipleriweb
        {
            [Description("Tanıtım Kartları")]
            TanitimKartlari = 1,
            [Description("Yıllık Plan")]
            Yillikplan = 2,
            [Description("Ders Programı")]
            DersProgrami = 3,
            [Description("Ödevler")]
            Odevler = 4
        }
    }
}
