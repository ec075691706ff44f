/*
 * Defines result objects that carry an outcome back to a caller. Two nested holders pair a success
 * flag and error text with a DataTable or DataSet. DefaultReturn is a broader result whose message
 * text sets its deadlock and timeout flags, and whose Hatakodu takes a value from the Hatakodlari
 * enum. Each type starts in a failed state, with flags false and messages empty, so success must
 * be set explicitly. The enum gives Description texts to its main codes and holds many aliases
 * that share numeric values with other members.
 */
using System.Data;

namespace TeldaRia
{
    public class CommonControls
    {

        public CommonControls()
        {

        }

        /// <summary>
        /// Starts as a failure with empty error text, and dataTable stays null until assigned, so
        /// readers should check succeed before touching the table.
        /// </summary>
        public class DATATABLEDONUS
        {
            public DATATABLEDONUS()
            {
                this.succeed = false;
                this.errormessage = "";
            }
            public bool succeed { get; set; }
            public string errormessage { get; set; }
            public DataTable dataTable { get; set; }

        }
        /// <summary>
        /// Same failed starting state as the DataTable holder, with dataSet left null until
        /// assigned.
        /// </summary>
        public class DATASETDONUS
        {
            public DATASETDONUS()
            {
                this.succeed = false;
                this.errormessage = "";
            }
            public bool succeed { get; set; }
            public string errormessage { get; set; }
            public DataSet dataSet { get; set; }
        }
    }
    public class DefaultReturn
    {
        /// <summary>
        /// Assigning Sonuc goes through its setter, which already clears Deadlock and timeout.
        /// Hatakodu starts at KayitYapilamadi (1) rather than the enum's zero value
        /// KayitBulunamadi, so a result that is never filled in reports code 1.
        /// </summary>
        public DefaultReturn()
        {
            Sonuc = "";
            hatamesaji = "";
            Hatakodu = Hatakodlari.KayitYapilamadi;
            Basarili = false;
            Deadlock = false;
        }
        string _sonuc;
        /// <summary>
        /// Prepends the new message with two spaces, so messages read newest first: with Sonuc "a",
        /// SetSonuc("b") gives "b  a". The flags are then recomputed over the whole combined text,
        /// so a deadlock word kept from an earlier message keeps Deadlock true.
        /// </summary>
        public void SetSonuc(string mesaj)
        {
            Sonuc = mesaj + "  " + Sonuc;
        }
        public string Sonuc
        {
            get { return _sonuc; }
            // Both checks uppercase the text first, so they ignore case. Any "DEAD" substring
            // counts, e.g. "was deadlocked" sets Deadlock. The timeout check strips spaces first,
            // so "Time out" matches as "TIMEOUT". Every assignment recomputes both flags, so text
            // without these words resets them to false.
            set { _sonuc = value; if (Tools.getstring(_sonuc).ToUpper().IndexOf("DEAD") >= 0) { Deadlock = true; } else { Deadlock = false; } if (Tools.getstring(_sonuc).ToUpper().Replace(" ", "").IndexOf("TIMEOUT") >= 0) { timeout = true; } else { timeout = false; } }
        }
        public int erornumber { get; set; }

        /// <summary>
        /// Publicly settable, but the next assignment to Sonuc overwrites whatever was set here.
        /// </summary>
        public bool timeout { get; set; }
        public bool Basarili { get; set; }
        public string aciklama { get; set; }
        public string evrakseri { get; set; }
        public int evraksira { get; set; }
        public object data { get; set; }
        public string hatamesaji { get; set; }
        public Hatakodlari Hatakodu { get; set; }
        /// <summary>
        /// The private setter means this flag changes only through Sonuc or SetSonuc.
        /// </summary>
        public bool Deadlock { get; private set; }
        /// <summary>
        /// Members with equal values compare equal, e.g. Hatakodlari.hata == Hatakodlari.Hata.
        /// Calling ToString on a shared value may return any one of its names. A switch cannot list
        /// two aliases as case labels because they are duplicate constants.
        /// </summary>
        public enum Hatakodlari
        {
            [System.ComponentModel.Description("Kayıt Bulunamadı")]
            KayitBulunamadi = 0,
            [System.ComponentModel.Description("Kayıt Yapılamadı")]
            KayitYapilamadi = 1,
            [System.ComponentModel.Description("Kayıt Güncellemedi")]
            KayitGuncellenemedi = 2,
            [System.ComponentModel.Description("Kayıt Okunamadı")]
            KayitOkunamadi = 3,
            [System.ComponentModel.Description("Kullanıcı Çevrimdışı")]
            KullaniciCevrimdisi = 4,
            [System.ComponentModel.Description("Reelist Sıra No Tanımlı")]
            ReelistSiraNoTanimli = 5,
            [System.ComponentModel.Description("Evrak Sıra No Tanımlı")]
            EvrakSiraNoTanimli = 6,
            [System.ComponentModel.Description("Takas Yapılacak Öğretmen Seçilmeli")]
            TakasYapilacakOgretmenSecilmeli = 7,
            [System.ComponentModel.Description("Geçmiş Tarihli Takas Yapılamaz")]
            Gecmistarihlitakasyapilamaz = 8,

            [System.ComponentModel.Description("Email Geçersiz")]
            Email_Gecersiz = 9,
            [System.ComponentModel.Description("Tel No Geçersiz")]
            Tel_No_Gecersiz = 10,
            [System.ComponentModel.Description("İsim Geçersiz")]
            Isim_Gecersiz = 11,
            [System.ComponentModel.Description("Parola Geçersiz")]
            Parola_Gecersiz = 12,
            [System.ComponentModel.Description("Parola Eşleşmiyor")]
            Parola_Eslesmiyor = 13,
            [System.ComponentModel.Description("Parola Tekrari Geçersiz")]
            Parola_Tekrari_Gecersiz = 14,
            /// <summary>
            /// Takes 15 implicitly, and Duplicate takes 16, which is why explicit numbering resumes
            /// at 17. Adding an unnumbered member before Duplicate would move it to 17, where it
            /// would collide with OkumaHatasi.
            /// </summary>
            [System.ComponentModel.Description("EMail Adresi Tanimli")]
            EMail_Adresi_Tanimli,
            [System.ComponentModel.Description("Kayıt Mevcut")]
            Duplicate,

            // Names the callers use: the same member under another spelling (with its text, so a
            // description read through either name is the same), then members only the callers
            // name, numbered after the members above.
            [System.ComponentModel.Description("Kayıt Okunamadı")] KAYITOKUNAMADI = KayitOkunamadi,
            /// <summary>
            /// Aliases need their own attribute because a Description is read from the named field,
            /// not from the numeric value.
            /// </summary>
            [System.ComponentModel.Description("Kayıt Bulunamadı")] Kayitbulunamadi = KayitBulunamadi,
            [System.ComponentModel.Description("Kayıt Bulunamadı")] kayitbulunamadi = KayitBulunamadi,
            [System.ComponentModel.Description("Kayıt Okunamadı")] kayitokunamadi = KayitOkunamadi,
            [System.ComponentModel.Description("Parola Eşleşmiyor")] parolaesleşmiyor = Parola_Eslesmiyor,
            /// <summary>
            /// From here on, members carry no Description attribute, including aliases such as
            /// okumaHatasi, so a description lookup through one of these fields finds none.
            /// </summary>
            OkumaHatasi = 17,
            Okuma = 18,
            okumaHatasi = OkumaHatasi,
            Bulunamadi = 19,
            Hata = 20,
            SistemselHata = 21,
            HataliVeritabaniIslem = 22,
            Okuma_Hatasi = OkumaHatasi,
            Okunamadi = 23,
            BAGLANTI_HATASI = 24,
            BilgiYok = 25,
            Cevrim = 26,
            ClassInsertHatasi = 27,
            DBViewYokYadaErisimYok = 28,
            DataOkuma = 29,
            Diger = 30,
            Exception = 31,
            ExceptionError = 32,
            Genel = 33,
            HataVar = 34,
            Hata_Kaynakli = 35,
            KayitSirasindaHata = 36,
            KayitYok = 37,
            LISTELEME_HATASI = 38,
            Mesaji = 39,
            OKUMAHATASI = OkumaHatasi,
            ObjeCevirmedeHataVar = 40,
            Read = 41,
            ReadError = 42,
            SQLEX = 43,
            SQLException = 44,
            SQLHata = 45,
            SQLHatasi = 46,
            SistemdeHataVar = 47,
            Sorgulama = 48,
            TabloBulunamadi = 49,
            VeriBulunamadi = 50,
            VeriOkunamadi = 51,
            VeriYok = 52,
            bilgieksik = 53,
            normalhata = 54,
            selecthata = 55,
            sqlhatasi = SQLHatasi,
            tanim_eksik = 56,
            tanimlama = 57,
            Ölümcül = 58,
            AKTARIMHATASI = 59,
            AdininTanimliOlmadigi = 60,
            BILINMEYEN_HATA_GENEL_TANIMLANMAMIS_HATA = 61,
            /// <summary>
            /// Equal to BAGLANTI_HATASI (24), so either name stores and compares as the same code.
            /// </summary>
            BaglantiHatasi = BAGLANTI_HATASI,
            Bilgi_Yok = BilgiYok,
            BilinmeyenHata = 62,
            CatchHatasi = 63,
            Catch_ = 64,
            ClassNesnesiHatasi = 65,
            ClassReadDataHatasi = 66,
            ClassReadHatasi = 67,
            ClasstaTanimsizHata = 68,
            DBNullValue = 69,
            DataBulunamadi = 70,
            DegerYok = 71,
            Detele = 72,
            Diger_Exception = 73,
            DosyaTanimlamalisiniz = 74,
            EXCEPTION = Exception,
            EXCEPTION_READER = 75,
            EklemeHatasi = 76,
            ElemanTerminderHata = 77,
            FormatHatasi = 78,
            GUNCELLENECEK_VERILER_BULUNAMADI = 79,
            HATA = Hata,
            HATALIKOD_1 = 80,
            HATALIKOD_3 = 81,
            HV00003 = 82,
            HV00006 = 83,
            HataliAlanvar = 84,
            HataliIslem = 85,
            HataliİceriN = 86,
            Insert = 87,
            InsertError = 88,
            InternalError = 89,
            IslemHatasi = 90,
            IslemdeHata = 91,
            KayitOkumaHatasi = 92,
            KayitYapilirkenHata = 93,
            Kontrol_Uyari = 94,
            LOCAL_FONKSIYON_HATASI = 95,
            LOCAL_HATASI = 96,
            Mikro = 97,
            Mk_BulunamadiKaydedilemedi = 98,
            Mk_Sqlhata = 99,
            NESNEHATASI = 100,
            NESNEYOK = 101,
            NESNE_DEGERI = 102,
            Nesne_yok = NESNEYOK,
            NoSp = 103,
            NodataFound = 104,
            /// <summary>
            /// None is 105, not zero, so default(Hatakodlari) and an uninitialised field read as
            /// KayitBulunamadi rather than None.
            /// </summary>
            None = 105,
            OKUMA_HATASI = OkumaHatasi,
            Okul_Mudur_Kaydibulunamadi = 106,
            OkumadaHata = 107,
            Okumahatasi = OkumaHatasi,
            OlmayanBilgi = 108,
            Ozelsorgu = 109,
            ProgramHatasi = 110,
            QueryError = 111,
            Query_Basarisiz = 112,
            ReadDataException = 113,
            ReadDataHata = 114,
            Recordset_Exception = 115,
            ReturnFalseMessage = 116,
            SORGUHATASI = 117,
            SQLErrors = 118,
            SQLHATASI = SQLHatasi,
            SQLInsertError = 119,
            SQLReadHatasi = 120,
            SQLServerInsertDefault = 121,
            SQLServerReadDataDefault = 122,
            SQLSyntaxError = 123,
            SQL_HATASI = SQLHatasi,
            SQLhatasi = SQLHatasi,
            SelectECHOHatasi = 124,
            Select_Basarisiz = 125,
            SisteminiziKontrolEdiniz = 126,
            SonucYok = 127,
            SonucyokformlaraitGiris = 128,
            Sql = 129,
            SqlException = SQLException,
            SqlOkumaHatasi = 130,
            SqlYazmaHatasi = 131,
            SqliUHatasi = 132,
            TABLO = 133,
            TABLOYOKHATASI = 134,
            TABLO_YOK = 135,
            TSQL = 136,
            TableYok = 137,
            TabloBulunamadı = TabloBulunamadi,
            TabloYok = TABLO_YOK,
            TabloYokYeniden = 138,
            TablolarıKontrolEt = 139,
            TabloyaVeriOkunamadı = 140,
            Tanimlimamameyab = 141,
            TeknikHata = 142,
            TryCatch_Hatasi = 143,
            URUN_CEKERKEN_HATA = 144,
            Update = 145,
            UyariMesaji = 146,
            VERI_DONDURMEDI = 147,
            VeriOkumaHatasi = 148,
            VeriOkunurkenHata = 149,
            VeriTabaniHatasi = 150,
            VeriTabanıHatasi = VeriTabaniHatasi,
            VeriYokk = 151,
            VeritabaniBulunamadi = 152,
            VeritabaniHatasi = VeriTabaniHatasi,
            VeritabaniOkunamadi = 153,
            VeritabaniTabloyuGormez = 154,
            Veritabanina_Yazma_Hatasi = 155,
            Veritabanindan_Okuma_Hatasi = 156,
            Veritabanini_Guncelleme_Hatasi = 157,
            YetkiYok = 158,
            YillikPlanTanimlanmamis = 159,
            adbos = 160,
            bilinmeyenhata = BilinmeyenHata,
            bilinmiyor = 161,
            dbRecordHandleHatasi = 162,
            exceptionHatasi = 163,
            genelHata = 164,
            hata = Hata,
            hataalindi = 165,
            insert = Insert,
            islemyapilamadi = 166,
            kodhata = 167,
            mailbos = 168,
            mailkayitli = 169,
            ozelKayitYok = 170,
            parolabos = 171,
            parolatekrarbos = 172,
            read = Read,
            readHatasi = 173,
            read_ERR = 174,
            readhatasi = readHatasi,
            recorddugundata = 175,
            sorguHatasi = SORGUHATASI,
            sqlexception = SQLException,
            tabloerisimhatasi = 176,
            tabloyok = TABLO_YOK,
            tabloyoktur = 177,
            telnobos = 178,
            tryCatch = 179,
            update = Update,
            veriTabaniIslemHatasi = 180,
            /// <summary>
            /// Highest value is 181. A new distinct code needs 182 or above, or it will silently
            /// share a value with an existing member.
            /// </summary>
            veri_tabani_tablosu_eksik = 181,
        }
    }
}
