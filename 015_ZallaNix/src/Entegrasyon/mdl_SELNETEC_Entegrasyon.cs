/*
 * Imports a batch of proforma invoices into an ERP database, either locally or by forwarding the
 * batch as JSON to a remote API, depending on a session flag. Locally, each invoice header is
 * checked for lines, an earlier import and a tax identity. Its customer is then found or created,
 * together with two new ledger accounts. Finally the invoice, its customer movement, tax, rate and
 * line rows are written in one transaction. Per-invoice outcomes are gathered as Sonuc records and
 * returned as JSON inside a DefaultReturn. The nested classes are the input and output shapes of
 * that exchange.
 */
using Newtonsoft.Json;
using ReelClassLibrary;
using WelmeVia.SELNETEC.V16;
using ZallaNix.OrtakTanimlar;
using JalmeRia;
using DalleDex;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace ZallaNix.Entegrasyon
{
    /// <summary>
    /// Entry point for the integration. Callers use ProformaFaturaKaydet, which picks the local or
    /// remote path; ProformaFaturaKaydetLokal does the database work itself.
    /// </summary>
    public class mdl_SELNETEC_Entegrasyon : BaseModel
    {
        public mdl_SELNETEC_Entegrasyon(Oturum o, SessionUser session) : base(o, session) { }

        /// <summary>
        /// Returns whatever the chosen path returns. Locally that is the DefaultReturn built by
        /// ProformaFaturaKaydetLokal; remotely it is the API's reply for the same list.
        /// </summary>
        public DefaultReturn ProformaFaturaKaydet(List<FaturaBaslik> _dsevrakList)
        {
            DefaultReturn dr = new DefaultReturn();
            // When the session's localdencalis flag reads as true, the work runs in this process
            // against the configured connection.
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = ProformaFaturaKaydetLokal(_dsevrakList);
            }
            else
            {
                // Otherwise the whole list is serialized into a single JSON string and sent to the
                // matching ProformaFaturaKaydet endpoint under the session's API path. The type
                // name is passed along with it.
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_SELNETEC_Entegrasyon/ProformaFaturaKaydet", new List<string> { Tools.tojson(_dsevrakList) }, session, this.GetType().ToString());
            }
            return dr;
        }

        /// <summary>
        /// Invoice header as received. Toplam is the gross amount the local save works from. The
        /// local save overwrites Kdv and KdvOrani before use.
        /// </summary>
        public class FaturaBaslik
        {


            public string Fatura_ID { get; set; }
            public DateTime Tarih { get; set; }
            public string FirmaUnvan { get; set; }
            public decimal Matrah { get; set; }
            public decimal Kdv { get; set; }
            public int KdvOrani { get; set; }
            public decimal Toplam { get; set; }

            /// <summary>
            /// Line items. Only lines whose Fatura_ID equals the header's Fatura_ID are checked and
            /// inserted.
            /// </summary>
            public List<Hareket> Hareketler { get; set; } = new List<Hareket>();

            public List<Odeme> Odemeler { get; set; } = new List<Odeme>();

            /// <summary>
            /// Initialized to an empty instance, so code reading item.Cari members does not meet a
            /// null when the caller leaves it unset.
            /// </summary>
            public Cari Cari { get; set; } = new Cari();
        }

        /// <summary>
        /// Customer details sent with an invoice. TcKimlikNo or VergiNo must be non-empty for the
        /// invoice to be imported. Ulke decides how an existing customer is looked up.
        /// </summary>
        public class Cari
        {
            public string Unvan { get; set; }
            public string Ad { get; set; }
            public string Soyad { get; set; }
            public string Email { get; set; }
            public string Telefon { get; set; }
            public string Cep { get; set; }
            public string Ulke { get; set; }
            public string Sehir { get; set; }
            public string Ilce { get; set; }
            public string Adres { get; set; }
            public string VergiDairesi { get; set; }
            public string VergiNo { get; set; }
            public string TcKimlikNo { get; set; }

        }

        /// <summary>
        /// One invoice line. HizmetKodu is matched against HIZMET.BLKODU. Toplam is the line's
        /// gross amount; the local save divides it by Adet to get the unit price.
        /// </summary>
        public class Hareket
        {
            public string Fatura_ID { get; set; }
            public string HizmetKodu { get; set; }
            public decimal Adet { get; set; }
            public int KdvOrani { get; set; }
            /// <summary>
            /// Overwritten by the local save with Toplam / Adet.
            /// </summary>
            public decimal BirimFiyat { get; set; }
            public string DovizCinsi { get; set; }
            public decimal Kur { get; set; }
            public decimal AraToplam { get; set; }
            public decimal Iskonto { get; set; }
            public decimal Toplam { get; set; }
        }

        /// <summary>
        /// Payment entry tied to an invoice by Fatura_ID. The amount is carried as text.
        /// </summary>
        public class Odeme
        {
            public string Fatura_ID { get; set; }
            public string OdemeTipi { get; set; }
            public string OdemeTutari { get; set; }
            public string OdemeDoviz { get; set; }
            public float OdemeKur { get; set; }
        }
        /// <summary>
        /// Per-invoice outcome returned to the caller. Belge_ID holds the incoming Fatura_ID.
        /// Aktarıldı is true only after the invoice's transaction commits. HataAciklama is empty on
        /// success.
        /// </summary>
        public class Sonuc
        {
            public string Belge_ID { get; set; }
            public bool Aktarıldı { get; set; }
            public string HataAciklama { get; set; }
        }

        /// <summary>
        /// Processes the invoices in order. Each skipped or failed invoice adds a Sonuc and moves
        /// on to the next, so one bad invoice does not stop the batch. A new customer is committed
        /// in its own transaction before the invoice transaction begins. A customer created for an
        /// invoice therefore stays even when that invoice later fails.
        /// </summary>
        public DefaultReturn ProformaFaturaKaydetLokal(List<FaturaBaslik> _dsevrakList)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {

                // One connection and one reused SqlCommand serve every statement. That is why each
                // query resets CommandText and clears Parameters before it runs.
                using (SqlConnection Conn = new SqlConnection(o.connectionstring))
                {

                    Conn.Open();
                    SqlCommand cmd = Conn.CreateCommand();
                    // Switches the connection to the ERP database named in the session, so the
                    // unqualified table names below resolve there.
                    cmd.Connection.ChangeDatabase(Tools.getstring((o.session.erp.erpdbname)));
                    // Zero means no command timeout.
                    cmd.CommandTimeout = 0;
                    // These entity objects are reused for every invoice. Each one is cleared with
                    // Temizle before it is filled.
                    V16_FATURA fatura = new V16_FATURA();
                    V16_FATURAHR faturahr = new V16_FATURAHR();
                    V16_CARI cari = new V16_CARI();
                    V16_CARIHR carihr = new V16_CARIHR();
                    V16_STOKHR stokhr = new V16_STOKHR();
                    V16_FATURA_KDV faturakdv = new V16_FATURA_KDV();
                    V16_FATURA_KUR faturakur = new V16_FATURA_KUR();
                    V16_KASAHR kasahr = new V16_KASAHR();
                    V16_BANKAHR bankahr = new V16_BANKAHR();
                    V16_HIZMET hizmet = new V16_HIZMET();
                   
                    // Collects one Sonuc per processed invoice. It becomes the JSON returned in
                    // dr.Sonuc.
                    List<Sonuc> serlist = new List<Sonuc>();
                    Params cls_prm = new Params();
                    Params.Parametre prmSELNETECFaturaOneki = new Params.Parametre();
                    Params.Parametre prmSELNETECCariOneki = new Params.Parametre();
                    Params.Parametre prmSELNETECCariMuhasebeKoruAlanKodlari = new Params.Parametre();
                    string deger = "";
                    // Past a fixed cutoff date, nothing is imported. The method reports failure
                    // with an expiry message.
                    if (DateTime.Now.Date > Tools.getdate("2022-12-31 12:00:00.000"))
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Lisans Süresi Dolmuştur. Yenileyiniz. !";

                    }
                    else
                    {
                        Sonuc ss = new Sonuc();
                        foreach (FaturaBaslik item in _dsevrakList)
                        {
                            // A fresh Sonuc per invoice, so each entry added to serlist is a
                            // separate object.
                            ss = new Sonuc();
                            // The parameters are re-read on every iteration. The invoice-number
                            // prefix used below (faturaoneki) comes from the
                            // SELNETECCariMuhasebeKoruAlanKodlari parameter, not from
                            // SELNETECFaturaOneki.
                            prmSELNETECCariMuhasebeKoruAlanKodlari = cls_prm.ParametreOku(o, 3002, o.session.userid, 0, TeldaRia.enumarations.ParametreNo.SELNETECCariMuhasebeKoruAlanKodlari);
                            string faturaoneki = Tools.getstring(prmSELNETECCariMuhasebeKoruAlanKodlari.sonuc);
                            // Customer-code prefix. A newly created customer gets CARIKODU = this
                            // prefix + its BLKODU.
                            prmSELNETECCariOneki = cls_prm.ParametreOku(o, 3002, o.session.userid, 0, TeldaRia.enumarations.ParametreNo.SELNETECCariOneki);
                            prmSELNETECFaturaOneki = cls_prm.ParametreOku(o, 3002, o.session.userid, 0, TeldaRia.enumarations.ParametreNo.SELNETECFaturaOneki);
                            // deger holds the SELNETECFaturaOneki parameter. It is later run as
                            // the SQL text that yields the numeric part of the invoice number.
                            deger = Tools.getstring(prmSELNETECFaturaOneki.sonuc);
                            // Skips a header that has no line whose Fatura_ID matches its own.
                            if (item.Hareketler.Where(x => x.Fatura_ID == item.Fatura_ID).Count() == 0)
                            {
                                dr.Basarili = false;
                                dr.Sonuc = " FATURA  ID  " + item.Fatura_ID + "'in  FATURA HAREKET DETAYI YOK !";
                                ss.Aktarıldı = false;
                                ss.Belge_ID = item.Fatura_ID;
                                ss.HataAciklama = dr.Sonuc;
                                serlist.Add(ss);
                                continue;
                            }
                            // Duplicate check. The invoice insert stores the incoming Fatura_ID in
                            // ACIKLAMA_2, so any FATURA row with that value means this invoice was
                            // imported before.
                            cmd.CommandText = "select count(*) from FATURA WITH (NOLOCK) WHERE ACIKLAMA_2=@ACIKLAMA_2";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@ACIKLAMA_2", item.Fatura_ID);
                            int ff = Tools.Tamsayi(cmd.ExecuteScalar());
                            if (ff > 0)
                            {
                                dr.Basarili = false;
                                dr.Sonuc = item.Fatura_ID + " Fatura Id Daha Önce Aktarılmış !!!";
                                ss.Aktarıldı = false;
                                ss.Belge_ID = item.Fatura_ID;
                                ss.HataAciklama = item.Fatura_ID + " Fatura Id Daha Önce Aktarılmış !!!";
                                serlist.Add(ss);
                                continue;
                            }
                            // A customer needs at least one of TCKN or tax number. With both empty
                            // the invoice is skipped before any sequence value is drawn.
                            if (Tools.getstring(item.Cari.TcKimlikNo) == "" && Tools.getstring(item.Cari.VergiNo) == "")
                            {
                                dr.Basarili = false;
                                dr.Sonuc = " FATURA  ID  " + item.Fatura_ID + "'in  CARİ BİLGİLERİNDE TCKN VE VERGİNO BOŞ !";
                                ss.Aktarıldı = false;
                                ss.Belge_ID = item.Fatura_ID;
                                ss.HataAciklama = dr.Sonuc;
                                serlist.Add(ss);
                                continue;
                            }
                            // Draws the invoice key fbl and the keys for the customer movement,
                            // tax and rate rows. fbl links the tax, rate and line rows back to the
                            // invoice through BLFTKODU. The values are drawn outside any
                            // transaction, so they stay used even when the invoice is skipped
                            // later.
                            cmd.CommandText = "SELECT  NEXT VALUE FOR FATURA_GEN";
                            cmd.Parameters.Clear();
                            var fbl = Tools.Tamsayi(cmd.ExecuteScalar());
                            cmd.CommandText = "SELECT NEXT VALUE FOR CARIHR_GEN";
                            cmd.Parameters.Clear();
                            var chr = Tools.Tamsayi(cmd.ExecuteScalar());
                            cmd.CommandText = "SELECT NEXT VALUE FOR FATURA_KDV_GEN";
                            cmd.Parameters.Clear();
                            var kdv = Tools.Tamsayi(cmd.ExecuteScalar());
                            cmd.CommandText = "SELECT NEXT VALUE FOR FATURA_KUR_GEN";
                            cmd.Parameters.Clear();
                            var fk = Tools.Tamsayi(cmd.ExecuteScalar());
                            string carikodu = "";
                            cari.Temizle();
                            string tcvn ="";
                            // For a country containing "Turkey", the country is renamed and the
                            // existing customer is looked up by identity number.
                            if (Tools.getstring(item.Cari.Ulke).Contains("Turkey"))
                            {
                                item.Cari.Ulke = "TÜRKİYE";
                                cmd.CommandText = "select  * from CARI WITH (NOLOCK) ";
                                // A trimmed TcKimlikNo longer than 10 characters counts as a
                                // personal ID and is searched in TC_KIMLIK_NO. Anything shorter
                                // falls back to VERGI_NO.
                                if (Tools.getstring(item.Cari.TcKimlikNo).Trim().Length > 10)
                                {
                                    cmd.CommandText += " WHERE TC_KIMLIK_NO = @TC_KIMLIK_NO ";

                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@TC_KIMLIK_NO", Tools.getstring(item.Cari.TcKimlikNo).Trim());
                                }
                                else
                                {
                                    cmd.CommandText += " WHERE VERGI_NO = @VERGI_NO ";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@VERGI_NO", Tools.getstring(item.Cari.VergiNo).Trim());
                                }
                                
                            }
                            else
                            {

                                // For other countries, the real identifier goes into tcvn, which
                                // later lands in the new customer's NOT_1. TcKimlikNo is cleared,
                                // so the new customer is saved with a VERGI_NO.
                                if (Tools.getstring(item.Cari.TcKimlikNo).Trim().Length > 10)
                                {
                                    tcvn = Tools.getstring(item.Cari.TcKimlikNo).Trim();
                                    item.Cari.TcKimlikNo = "";
                                }
                                else
                                {
                                    tcvn = Tools.getstring(item.Cari.VergiNo).Trim();
                                }
                                // VergiNo is replaced with a fixed value for every non-Turkey
                                // customer. That value is what gets written to the customer and
                                // invoice tax-number fields.
                                item.Cari.VergiNo = "2222222222";
                                    // Non-Turkey customers are matched on company name, first name
                                    // and last name together. ISNULL lets NULL columns match empty
                                    // input strings.
                                    cmd.CommandText = "select  * from CARI WITH (NOLOCK)  WHERE  ISNULL(TICARI_UNVANI,'')=@TICARI_UNVANI and ISNULL(ADI,'')=@ADI and  ISNULL(SOYADI,'')=@SOYADI  ";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@ADI", Tools.getstring(item.Cari.Ad));
                                cmd.Parameters.AddWithValue("@SOYADI", Tools.getstring(item.Cari.Soyad));
                                cmd.Parameters.AddWithValue("@TICARI_UNVANI", Tools.getstring(item.Cari.Unvan));
                            }
                               
                            // When the read succeeds, cari holds the matched customer and its
                            // BLKODU and CARIKODU are used on the invoice. Otherwise a new
                            // customer and its accounts are created here.
                            if (!cari.ReadData(cmd).Basarili)
                            {
                                // This transaction covers both new ledger accounts and the
                                // customer insert. Any failure in that part undoes all of them.
                                SqlTransaction tr = cmd.Connection.BeginTransaction();
                                cmd.Transaction = tr;
                                string add = "";
                                string adi = "";
                                try
                                {
                                    // The ledger account key comes from a sequence in a separate
                                    // accounting database, addressed by its full three-part name.
                                    cmd.CommandText = "SELECT NEXT VALUE FOR WOLVOX8_01_2022_GMUHASEBE.dbo.HESAP_PLANI_GEN";
                                    cmd.Parameters.Clear();
                                    var yenihesapblkod = Tools.Tamsayi(cmd.ExecuteScalar());
                                    // Account segment: "01" for Türkiye (already renamed from
                                    // "Turkey" above), "02" for any other country.
                                    string harfler = "01";
                                    if(Tools.getstring(item.Cari.Ulke).Contains("Turkey") || Tools.getstring(item.Cari.Ulke).Contains("TÜRKİYE"))
                                    {
                                        harfler = "01";
                                        item.Cari.Ulke = "TÜRKİYE";
                                    }
                                    else
                                    {
                                        harfler = "02";
                                    }
                                    string yenihesapkodu = "";
                                    // Asks the database function for the next sub-code under
                                    // account 120 for this segment. A null result makes ToString
                                    // throw, and that lands in the catch below.
                                    cmd.CommandText = "select dbo.reelfn_Hesabkodu(@UST_HESAP_KODU,@TIPI)";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@UST_HESAP_KODU", "120");
                                    cmd.Parameters.AddWithValue("@TIPI", harfler);
                                    yenihesapkodu = cmd.ExecuteScalar().ToString();
                                    // Left-pads the code to four characters, so "7" becomes "0007"
                                    // and the full code becomes "120 01 0007".
                                    yenihesapkodu = yenihesapkodu.ToString().PadLeft(4, '0');
                                    cmd.CommandText = "INSERT INTO WOLVOX8_01_2022_GMUHASEBE.[dbo].[HESAP_PLANI] ([BLKODU],[HESAP_KODU],[HESAP_ADI],[UST_HESAP_KODU],[AKPS],[BILANCO_DURUM],[BAS],[OZEL_KODU])\r\n" +
                                        "VALUES(@BLKODU, @HESAP_KODU, @HESAP_ADI,@UST_HESAP_KODU , 'A', '+', 1,'reel')";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@BLKODU", yenihesapblkod);
                                    cmd.Parameters.AddWithValue("@HESAP_KODU", "120 " + harfler + " " + yenihesapkodu);
                                    cmd.Parameters.AddWithValue("@HESAP_ADI", Tools.getstring(item.Cari.Unvan));
                                    cmd.Parameters.AddWithValue("@UST_HESAP_KODU", "120 " + harfler);
                                    cmd.ExecuteNonQuery();
                                    // Keeps the 120 account code for the new customer's
                                    // MUHKODU_ALIS.
                                    add = "120 " + harfler + " " + yenihesapkodu;
                                    // Same steps for account 320, with a fresh sequence key. The
                                    // resulting code goes to MUHKODU_SATIS.
                                    cmd.CommandText = "select dbo.reelfn_Hesabkodu(@UST_HESAP_KODU,@TIPI)";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@UST_HESAP_KODU", "320");
                                    cmd.Parameters.AddWithValue("@TIPI", harfler);
                                    yenihesapkodu = cmd.ExecuteScalar().ToString();
                                    yenihesapkodu = yenihesapkodu.ToString().PadLeft(4, '0');
                                    cmd.CommandText = "SELECT NEXT VALUE FOR WOLVOX8_01_2022_GMUHASEBE.dbo.HESAP_PLANI_GEN";
                                    cmd.Parameters.Clear();
                                    yenihesapblkod = Tools.Tamsayi(cmd.ExecuteScalar());
                                    cmd.CommandText = "INSERT INTO WOLVOX8_01_2022_GMUHASEBE.[dbo].[HESAP_PLANI] ([BLKODU],[HESAP_KODU],[HESAP_ADI],[UST_HESAP_KODU],[AKPS],[BILANCO_DURUM],[BAS],[OZEL_KODU])\r\n" +
                                       "VALUES(@BLKODU, @HESAP_KODU, @HESAP_ADI,@UST_HESAP_KODU , 'P', '+', 2,'reel')";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@BLKODU", yenihesapblkod);
                                    cmd.Parameters.AddWithValue("@HESAP_KODU", "320 "+ harfler + " "+yenihesapkodu);
                                    cmd.Parameters.AddWithValue("@HESAP_ADI", Tools.getstring(item.Cari.Unvan) );
                                    cmd.Parameters.AddWithValue("@UST_HESAP_KODU", "320 "+ harfler);
                                    cmd.ExecuteNonQuery();
                                    adi = "320 " + harfler + " " + yenihesapkodu;
                                }
                                catch (Exception)
                                {
                                    tr.Rollback();
                                    dr.Basarili = false;
                                    dr.Sonuc = "HESAP PLANI ACILAMADI";
                                    ss.Aktarıldı = false;
                                    ss.Belge_ID = item.Fatura_ID;
                                    ss.HataAciklama = dr.Sonuc;
                                    serlist.Add(ss);
                                    continue;
                                }
                                // The customer key is drawn inside the same transaction, because
                                // cmd.Transaction is set to tr.
                                cmd.CommandText = "SELECT NEXT VALUE FOR CARI_GEN";
                                cmd.Parameters.Clear();
                                var blkodu = Tools.Tamsayi(cmd.ExecuteScalar());
                                cari.Temizle();
                                cari.BLKODU = blkodu;
                                // For example, prefix "C" and BLKODU 340 give CARIKODU "C340". The
                                // code is kept in carikodu to reload the row later.
                                cari.CARIKODU = Tools.getstring(prmSELNETECCariOneki.sonuc) + blkodu;
                                carikodu = Tools.getstring(prmSELNETECCariOneki.sonuc) + blkodu;
                                cari.TICARI_UNVANI = Tools.getstring(item.Cari.Unvan);
                                cari.ADI = Tools.getstring(item.Cari.Ad);
                                cari.SOYADI = Tools.getstring(item.Cari.Soyad);
                                cari.NOT_1 = tcvn;
                                // Uses the same length rule as the lookup. An ID longer than 10
                                // characters goes to TC_KIMLIK_NO; otherwise the tax number, which
                                // is the fixed value for non-Turkey customers, goes to VERGI_NO.
                                if (Tools.getstring(item.Cari.TcKimlikNo).Trim().Length > 10)
                                {
                                    cari.TC_KIMLIK_NO = Tools.getstring(item.Cari.TcKimlikNo.Trim());
                                }
                                else
                                {
                                    cari.VERGI_NO = Tools.getstring(item.Cari.VergiNo.Trim());
                                }
                                cari.VERGI_DAIRESI = Tools.getstring(item.Cari.VergiDairesi);
                                cari.TEL1 = Tools.getstring(item.Cari.Telefon);
                                cari.CEP_TEL = Tools.getstring(item.Cari.Cep);
                                cari.E_MAIL = Tools.getstring(item.Cari.Email);
                                cari.ADRESI_1 = Tools.getstring(item.Cari.Adres);
                                cari.ADRESI_FATURA = Tools.getstring(item.Cari.Adres);
                                cari.ILI = Tools.getstring(item.Cari.Sehir);
                                cari.ILI_1 = Tools.getstring(item.Cari.Sehir);
                                cari.ILCESI_1 = Tools.getstring(item.Cari.Ilce);
                                cari.ILI_FATURA = Tools.getstring(item.Cari.Sehir);
                                cari.ILCESI = Tools.getstring(item.Cari.Ilce);
                                cari.ILCESI_FATURA = Tools.getstring(item.Cari.Ilce);
                                cari.ULKESI_1 = Tools.getstring(item.Cari.Ulke);
                                cari.ULKESI_FATURA = Tools.getstring(item.Cari.Ulke);
                                cari.GRUBU = "SATIŞ FATURALARI";
                                cari.ARA_GRUBU = "BİLET SATIŞLARI";
                                cari.MUHKODU_ALIS = add;
                                cari.MUHKODU_SATIS = adi;
                                cari.KAYIT_TARIHI = DateTime.Now;
                                cari.DEGISTIRME_TARIHI = DateTime.Now;
                                cari.KREDI_LIMIT_UYARI = 1;
                                cari.STOK_FIYATI = 1;
                                cari.YASLANDIRMA_GRUBU = 1;
                                cari.ALICI_GRUBU = 1;
                                cari.AKTIF = 1;
                                cari.KAYDEDEN = "reel";
              
                                // Insert failure rolls back the accounts and the customer together
                                // and skips the invoice.
                                TeldaRia.DefaultReturn cins = cari.Insert(cmd, o);
                                if (!(cins.Basarili))
                                {
                                    tr.Rollback();
                                    dr.Basarili = false;
                                    dr.Sonuc = cins.Sonuc;
                                    ss.Aktarıldı = false;
                                    ss.Belge_ID = item.Fatura_ID;
                                    ss.HataAciklama = dr.Sonuc;
                                    serlist.Add(ss);
                                    continue;
                                }
                                // Commits the customer and accounts before the invoice work, so
                                // they persist even if the invoice transaction below rolls back.
                                tr.Commit();

                                cari.Temizle();
                                // Reloads the new customer by its code, so cari holds the stored
                                // row whose BLKODU, CARIKODU and TICARI_UNVANI the invoice copies.
                                if (!(cari.ReadData(cmd, carikodu, TeldaRia.enumarations.okumaTipi.CARIKODU).Basarili))
                                {
                                    tr.Rollback();
                                    dr.Basarili = false;
                                    dr.Sonuc = "Cari Kod Geçersiz  " + carikodu + " Nolu Cari Kodu Bulunamadı";
                                    ss.Aktarıldı = false;
                                    ss.Belge_ID = item.Fatura_ID;
                                    ss.HataAciklama = dr.Sonuc;
                                    serlist.Add(ss);
                                    continue;
                                }
                            }
                            // The invoice transaction covers the invoice number query, the FATURA,
                            // CARIHR, FATURA_KDV and FATURA_KUR rows and every line row. A failure
                            // in any of them rolls all of them back.
                            SqlTransaction trr = cmd.Connection.BeginTransaction();
                            cmd.Transaction = trr;
                            cmd.CommandText = deger;
                            cmd.Parameters.Clear();
                            // The configured SQL must return a single value that converts to an
                            // integer. That value is the numeric part of the invoice number.
                            int a = Tools.Tamsayi(cmd.ExecuteScalar());
                            fatura.Temizle();
                            fatura.BLKODU = Tools.Tamsayi(fbl);
                            fatura.GM_ENTEGRASYON = 1;

                            fatura.FATURA_DURUMU = 1;
                            fatura.BLCRKODU = cari.BLKODU;
                            fatura.CARIKODU = cari.CARIKODU;
                            fatura.TICARI_UNVANI = cari.TICARI_UNVANI;
                            fatura.KUL_STOK_FIYATI = 1;
                            // Invoice number = prefix + number. For example, prefix "PF" and a =
                            // 125 give "PF125". The same value is reused as the customer
                            // movement's EVRAK_NO.
                            fatura.FATURA_NO = faturaoneki + a;
                            fatura.TARIHI = item.Tarih;
                            fatura.VADESI = item.Tarih;
                            fatura.KDV_DURUMU = 1;
                            // The tax rate is fixed at 18 here, whatever KdvOrani the caller sent,
                            // and it is written back to the header.
                            fatura.KDV_ORANI = 18;
                            item.KdvOrani = 18;


                            // Extracts the tax from the gross total. For Toplam = 118: 118 / 1.18
                            // = 100, so Kdv = 18 and the net totals below become 100.
                            item.Kdv = item.Toplam  -( item.Toplam/(Tools.getdeci(1.18))); 
                            fatura.CARIHRK_ISLE = 1;
                            fatura.STOKHRK_ISLE = 1;
                            fatura.KPBDVZ_CARI = 1;
                            fatura.DOVIZ_KULLAN = 0;

                            // Net amounts are the gross minus the extracted tax. TOPLAM_GENEL_KPB
                            // keeps the gross.
                            fatura.TOPLAM_ALT_KPB = item.Toplam - item.Kdv;
                            fatura.TOPLAM_ISK_KPB = 0;
                            fatura.TOPLAM_ARA_KPB = item.Toplam - item.Kdv;
                            fatura.YUVARLAMA_KPB = 0;
                            fatura.TOPLAM_KDV_KPB = item.Kdv;
                            fatura.TOPLAM_GENEL_KPB = item.Toplam;
                            fatura.TOPLAM_OTV_KPB = 0;
                            fatura.EFATURA_DURUM = 1;
                            fatura.EFATURA_KULLAN = 1;
                            fatura.EFATURA_SENARYO = 1;
                            fatura.EFATURA_HESAP = 1;
                            fatura.EFATURA_GONDTIPI = 1;
                            fatura.EFATURA_TURU = 1;

                            fatura.ADRESI_FATURA = Tools.getstring(item.Cari.Adres);
                            fatura.ILI_FATURA = Tools.getstring(item.Cari.Sehir);
                            fatura.ILCESI_FATURA = Tools.getstring(item.Cari.Ilce);
                            fatura.ULKESI_FATURA = Tools.getstring(item.Cari.Ulke);
                            // These quantity totals sum Adet over every entry in Hareketler,
                            // without the Fatura_ID filter used for the line inserts.
                            fatura.MIKTAR1_TOPLAM = item.Hareketler.Sum(x => x.Adet);
                            fatura.MIKTAR2_TOPLAM = item.Hareketler.Sum(x => x.Adet);
                            fatura.FATURA_KESILDI = 0;
                            fatura.KAYDEDEN = "reel";
                            fatura.HESAPLANAN_KDV_KPB = item.Kdv;
                            // Stores the incoming Fatura_ID. The duplicate check at the top of the
                            // loop searches on this column.
                            fatura.ACIKLAMA_2 = item.Fatura_ID;
                            fatura.FATURA_TIPI = 1;
                            fatura.YUVARLAMA_KULLAN = 1;
                            fatura.KAYIT_TARIHI = System.DateTime.Now;
                            fatura.VERGI_DAIRESI = Tools.getstring(item.Cari.VergiDairesi);
                            fatura.VERGI_NO = Tools.getstring(item.Cari.VergiNo);
                            fatura.TEL1 = Tools.getstring(item.Cari.Telefon);
                            fatura.ADRESI = Tools.getstring(item.Cari.Adres);
                            fatura.ILI = Tools.getstring(item.Cari.Sehir);
                            fatura.ILCESI = Tools.getstring(item.Cari.Ilce);
                            fatura.OZEL_KODU = "IXLELIX İSTANBUL";
                            fatura.GRUBU = "ŞİRKET DURUMU";
                            fatura.ACIKLAMA = "";
                            fatura.KDV_ORANI = 18;
                            fatura.ULKESI = Tools.getstring(item.Cari.Ulke);
                            fatura.CEP_TEL = Tools.getstring(item.Cari.Cep);
                            fatura.EFATURA_TIPI = "SATIS";
                            fatura.E_MAIL = Tools.getstring(item.Cari.Email);
                            fatura.EBELGE = 1;





                            // Insert failure rolls back the invoice transaction and skips to the
                            // next invoice.
                            TeldaRia.DefaultReturn dc = fatura.Insert(cmd, o);
                            if (!(dc.Basarili))
                            {
                                trr.Rollback();
                                dr.Basarili = false;
                                dr.Sonuc = dc.Sonuc;
                                ss.Aktarıldı = false;
                                ss.Belge_ID = item.Fatura_ID;
                                ss.HataAciklama = dr.Sonuc;
                                serlist.Add(ss);
                                continue;
                            }

                            //carihr

                            carihr.Temizle();
                            // Customer movement for the invoice, posted to the same customer key
                            // and dated on the invoice date.
                            carihr.BLKODU = Tools.Tamsayi(chr);
                            carihr.BLCRKODU = cari.BLKODU;
                            carihr.EVRAK_NO = faturaoneki + a;
                            carihr.TARIHI = item.Tarih;
                            carihr.VADESI = item.Tarih;
                            carihr.MUH_DURUM = 0;
                            carihr.DOVIZ_KULLAN = 0;
                            carihr.DOVIZ_ALIS = 0;
                            carihr.DOVIZ_SATIS = 0;
                            carihr.KPBDVZ = 0;
                            carihr.DOVIZ_BIRIMI = "";
                            carihr.DOVIZ_HES_ISLE = 0;
                            carihr.ACIKLAMA = "";
                            // Links the movement to the invoice key. For example, fbl 5021 gives
                            // "FTO_5021".
                            carihr.ENTEGRASYON = "FTO_" + Tools.Tamsayi(fbl);
                            // The full gross total is posted as a debit. The credit side stays
                            // zero.
                            carihr.KPB_BTUT = item.Toplam;
                            carihr.KPB_ATUT = 0;
                            carihr.DVZ_BTUT = 0;
                            carihr.DVZ_ATUT = 0;
                            carihr.SILINDI = 0;
                            carihr.KAYDEDEN = "reel";
                            carihr.ISLEM_TURU = 9;
                            carihr.CEK_ODENDI = 0;
                            carihr.GM_ENTEGRASYON = 1;
                            carihr.FATURA_DURUMU = 1;
                            carihr.KAYIT_TARIHI = DateTime.Now;
                            carihr.OZEL_KODU = "IXLELIX İSTANBUL";

                            TeldaRia.DefaultReturn h = carihr.Insert(cmd, o);
                            if (!(h.Basarili))
                            {
                                trr.Rollback();
                                dr.Basarili = false;
                                dr.Sonuc = h.Sonuc;
                                ss.Aktarıldı = false;
                                ss.Belge_ID = item.Fatura_ID;
                                ss.HataAciklama = dr.Sonuc;
                                serlist.Add(ss);
                                continue;
                            }
                            //carihr son


                            //faturakdv

                            faturakdv.Temizle();
                            // Tax summary row, tied to the invoice through BLFTKODU = fbl.
                            faturakdv.BLKODU = kdv;
                            faturakdv.BLFTKODU = fbl;
                            faturakdv.KDV_ORANI = 18;
                            // The base is the gross total and the tax is 18% of it. For Toplam =
                            // 118 this stores a base of 118 and a tax of 21.24.
                            faturakdv.KDV_MATRAHI = item.Toplam;
                            faturakdv.KDV_TUTARI = ((item.Toplam) * faturakdv.KDV_ORANI / 100);
                            faturakdv.TEVKIFAT_TUTARI = 0;
                            faturakdv.SON_KDV = ((item.Toplam) * faturakdv.KDV_ORANI / 100);
                            TeldaRia.DefaultReturn l = faturakdv.Insert(cmd, o);
                            if (!(l.Basarili))
                            {
                                trr.Rollback();
                                dr.Basarili = false;
                                dr.Sonuc = l.Sonuc;
                                ss.Aktarıldı = false;
                                ss.Belge_ID = item.Fatura_ID;
                                ss.HataAciklama = dr.Sonuc;
                                serlist.Add(ss);
                                continue;
                            }
                            //faturakdv bitis


                            //faturkur

                            faturakur.Temizle();
                            // The rate row carries only its own key and the invoice key.
                            faturakur.BLKODU = fk;
                            faturakur.BLFTKODU = fbl;
                            TeldaRia.DefaultReturn z = faturakur.Insert(cmd, o);
                            if (!(z.Basarili))
                            {
                                trr.Rollback();
                                dr.Basarili = false;
                                dr.Sonuc = z.Sonuc;
                                ss.Aktarıldı = false;
                                ss.Belge_ID = item.Fatura_ID;
                                ss.HataAciklama = dr.Sonuc;
                                serlist.Add(ss);
                                continue;
                            }

                            //faturkur bitis


                            bool hata = false;
                            // Line order numbers start at 1 and rise only for lines that get
                            // inserted.
                            int siralama = 1;
                            // Only lines with the header's Fatura_ID are inserted. Each one draws
                            // its own line key from FATURAHR_GEN.
                            foreach (Hareket items in item.Hareketler.Where(x => x.Fatura_ID == item.Fatura_ID))
                            {
                                cmd.CommandText = "SELECT  NEXT VALUE FOR FATURAHR_GEN";
                                cmd.Parameters.Clear();
                                var fbrl = Tools.Tamsayi(cmd.ExecuteScalar());
                                cmd.CommandText = "SELECT NEXT VALUE FOR STOKHR_GEN";
                                cmd.Parameters.Clear();
                                var stklar = Tools.Tamsayi(cmd.ExecuteScalar());


                                hizmet.Temizle();
                                // The service is looked up by BLKODU using the incoming
                                // HizmetKodu. If no row is found, the transaction is rolled back,
                                // hata is set and the loop stops.
                                cmd.CommandText = "select  * from HIZMET WITH (NOLOCK) WHERE BLKODU=@BLKODU ";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@BLKODU", Tools.getstring(items.HizmetKodu));

                                if (!(hizmet.ReadData(cmd).Basarili))
                                {
                                    trr.Rollback();
                                    dr.Basarili = false;
                                    dr.Sonuc = "Hizmet Geçersiz  " + Tools.getstring(items.HizmetKodu) + " Nolu Hizmet Kodu Bulunamadı";
                                    hata = true;
                                    ss.Aktarıldı = false;
                                    ss.Belge_ID = item.Fatura_ID;
                                    ss.HataAciklama = dr.Sonuc;
                                    serlist.Add(ss);
                                    break;
                                }
                                else
                                {

                                    faturahr.Temizle();
                                    faturahr.KDV_ORANI = 18;
                                    faturahr.BLKODU = Tools.Tamsayi(fbrl);
                                    faturahr.BLFTKODU = fbl;
                                    faturahr.STOK_ADI = hizmet.ADI;
                                    faturahr.BLHZMKODU = hizmet.BLKODU;
                                    faturahr.BIRIMI_2 = hizmet.BIRIMI;
                                    faturahr.MIKTARI = items.Adet;
                                    faturahr.MIKTARI_2 = items.Adet;
                                    // Unit price = line gross / quantity, for example Toplam 236
                                    // and Adet 2 give 118. An Adet of zero raises a divide-by-zero
                                    // exception. The outer catch then replaces the whole result
                                    // with the exception text.
                                    faturahr.KPB_FIYATI = items.Toplam / items.Adet;

                                    items.BirimFiyat = items.Toplam / items.Adet;
                                    // The price minus its tax share leaves BirimFiyat / 1.18. For
                                    // 118 that is 100, and with Adet 2 the net line amount becomes
                                    // 200.
                                    faturahr.KPB_KDV_HARICFY = faturahr.KPB_FIYATI - ((items.BirimFiyat) - (items.BirimFiyat) / Tools.getdeci(1.18));
                                    faturahr.KPB_IND_FIYAT = faturahr.KPB_KDV_HARICFY;
                                    faturahr.KPB_ARA_TUTAR = faturahr.KPB_KDV_HARICFY * items.Adet;
                                    faturahr.KPB_IND_TUTAR = faturahr.KPB_ARA_TUTAR;
                                    faturahr.BIRIM_CARPANI = 1;
                                    faturahr.DOVIZ_BIRIMI = items.DovizCinsi;
                                    faturahr.OZEL_KODU = "GELİR";
                                    // Tax is not stored on the line row. The line keeps the net
                                    // (KPB_TOPLAM_TUTAR) and the gross (KPB_KDVLI_TUTAR) amounts.
                                    faturahr.KDV_TUTARI = 0;
                                    faturahr.KPB_TOPLAM_TUTAR = faturahr.KPB_IND_FIYAT * items.Adet;
                                    faturahr.KPB_KDVLI_TUTAR = items.Toplam;
                                    faturahr.KPB_FIYATI_2 = items.BirimFiyat;
                                    faturahr.SIRA_NO = siralama;
                                    // The line takes its ledger code from the matched service
                                    // record.
                                    faturahr.MUH_KODU_GENEL = Tools.getstring(hizmet.MUH_KODU);
                                    siralama++;
                                    faturahr.KDV_DURUMU = 1;


                                    // A failed line insert rolls back the whole invoice
                                    // transaction and stops processing this invoice's lines.
                                    TeldaRia.DefaultReturn lnf = faturahr.Insert(cmd, o);
                                    if (!(lnf.Basarili))
                                    {
                                        trr.Rollback();
                                        dr.Basarili = false;
                                        dr.Sonuc = lnf.Sonuc;
                                        hata = true;
                                        ss.Aktarıldı = false;
                                        ss.Belge_ID = item.Fatura_ID;
                                        ss.HataAciklama = lnf.Sonuc;
                                        serlist.Add(ss);
                                        break;
                                    }
                                    else
                                    {
                                    }
                                }
                            }
                            // When hata is set, the transaction was already rolled back inside the
                            // line loop, so only the failure is recorded here.
                            if (hata)
                            {
                                dr.Basarili = false;
                                ss.Aktarıldı = false;
                                ss.Belge_ID = item.Fatura_ID;
                                ss.HataAciklama = dr.Sonuc;
                                serlist.Add(ss);
                            }
                            else
                            {
                                // All rows for this invoice were written, so it is marked as
                                // imported and its transaction is committed.
                                ss.Aktarıldı = true;
                                ss.Belge_ID = item.Fatura_ID;
                                ss.HataAciklama = "";
                                serlist.Add(ss);
                                trr.Commit();
                            }
                        }
                        // After the loop the overall result reports success. Which invoices
                        // actually went through is only visible in the serialized Sonuc list.
                        dr.Basarili = true;
                        dr.Sonuc = Tools.tojson(serlist);

                    }
                }

            }
            catch (Exception Ex)
            {
                // Any exception not handled above, such as a failed query outside the inner try,
                // replaces the result with the exception text. The per-invoice list is lost, while
                // transactions already committed stay in place.
                dr.Basarili = false;
                dr.Sonuc = Ex.ToString();
            }
            return dr;
        }
    }
}
