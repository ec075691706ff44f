using System.Data;

namespace TeldaRia
{
    public class CommonControls
    {

        public CommonControls()
        {

        }

        public class DATATABLEDONUS
        {
            public DATATABLEDONUS()
            {
                // Starts as failed with an empty message; dataTable stays null until a caller
                // assigns it.
                this.succeed = false;
                this.errormessage = "";
            }
            public bool succeed { get; set; }
            public string errormessage { get; set; }
            public DataTable dataTable { get; set; }

        }
        public class DATASETDONUS
        {
            public DATASETDONUS()
            {
                // Starts as failed with an empty message; dataSet stays null until a caller
                // assigns it.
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
        public DefaultReturn()
        {
            Sonuc = "";
            hatamesaji = "";
            // A new result starts as a failure with KayitYapilamadi, so a caller that never sets
            // the outcome reports a failed save rather than success.
            Hatakodu = Hatakodlari.KayitYapilamadi;
            Basarili = false;
            Deadlock = false;
        }
        string _sonuc;
        public void SetSonuc(string mesaj)
        {
            // New text is prepended with two spaces, so the newest message comes first. Because
            // this goes through the Sonuc setter, the deadlock and timeout flags are re-evaluated
            // over the whole combined text.
            Sonuc = mesaj + "  " + Sonuc;
        }
        public string Sonuc
        {
            get { return _sonuc; }
            // Deadlock and timeout are recomputed on every assignment, so they reflect only the
            // current message; a later message without the keyword clears them. Matching is
            // case-insensitive, and for TIMEOUT spaces are removed first, so "Time Out" also
            // matches.
            set { _sonuc = value; if (Tools.getstring(_sonuc).ToUpper().IndexOf("DEAD") >= 0) { Deadlock = true; } else { Deadlock = false; } if (Tools.getstring(_sonuc).ToUpper().Replace(" ", "").IndexOf("TIMEOUT") >= 0) { timeout = true; } else { timeout = false; } }
        }
        public int erornumber { get; set; }

        public bool timeout { get; set; }
        public bool Basarili { get; set; }
        public string aciklama { get; set; }
        public string evrakseri { get; set; }
        public int evraksira { get; set; }
        public object data { get; set; }
        public string hatamesaji { get; set; }
        public Hatakodlari Hatakodu { get; set; }
        /// <summary>
        /// The setter is private because the value is derived only from Sonuc.
        /// </summary>
        public bool Deadlock { get; private set; }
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
            /// Members without an explicit value continue the sequence, so this is 15 and Duplicate
            /// is 16; inserting a member above shifts both.
            /// </summary>
            [System.ComponentModel.Description("EMail Adresi Tanimli")]
            EMail_Adresi_Tanimli,
            [System.ComponentModel.Description("Kayıt Mevcut")]
            Duplicate,
        }
    }
}
