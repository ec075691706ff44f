/*
 * Writes one header row to REEL_FINANS_MIZANFOYU and one REEL_FINANS_MIZANFOYU_DETAY row for each
 * entry in BaseClass.ds, and the detail rows point back to the header through its Guid. Kaydet
 * reads the session's localdencalis flag. When it is true, Kaydet runs KaydetLokal against the
 * database. Otherwise it sends the serialized BaseClass to GetApiSonuc2 under session.apipath.
 * Before it opens a connection, KaydetLokal checks the company code, the company lookup, donem, ay
 * and the row count, in that order.
 */
using System;
using System.Collections.Generic;
using static ZallaNix.OrtakTanimlar.StaticClasses;
using DalleDex.Structure;
using System.Data.SqlClient;
using System.Xml.Serialization;
using ZallaNix.OrtakTanimlar;
using System.ComponentModel;

namespace ZallaNix.FinansYonetimi.REELFINANS.Evraklar
{
    public class mdl_35_mizanfoyu : OrtakTanimlar.BaseModel
    {
        public mdl_35_mizanfoyu(TeldaRia.Utilities.Oturum o, TeldaRia.Utilities.SessionUser session) : base(o, session) { }

        /// <summary>
        /// Input of Kaydet. carikod selects the company, and donem and ay drive both the validation
        /// and the stored month. yil is stored as given, and ds holds the rows written as details.
        /// </summary>
        public class BaseClass
        {
            public string carikod { get; set; }
            public Int32 donem { get; set; }
            public Int32 yil { get; set; }
            public Int32 ay { get; set; }
            public List<Satir> ds { get; set; }
        }

        /// <summary>
        /// When localdencalis reads true, the save runs in-process through KaydetLokal. Otherwise
        /// data is serialized to one JSON string and passed, with this class's name, to
        /// GetApiSonuc2 at the path built from session.apipath, and that result is returned.
        /// </summary>
        public TeldaRia.DefaultReturn Kaydet(BaseClass data)
        {
            TeldaRia.DefaultReturn cevap = new TeldaRia.DefaultReturn();
            if (TeldaRia.Tools.getbool(o.session.localdencalis))
            {
                cevap = KaydetLokal(data);
            }
            else
            {
                cevap = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_1/Kaydet", new List<string>() { TeldaRia.Tools.tojson(data) }, session, this.GetType().Name);
            }
            return cevap;
        }

        public TeldaRia.DefaultReturn KaydetLokal(BaseClass data)
        {
            TeldaRia.DefaultReturn cevap = new TeldaRia.DefaultReturn();
            try
            {
                // Each check below returns at once with Basarili false and a message in Sonuc, so
                // nothing is written when any check fails.
                if (string.IsNullOrEmpty(data.carikod))
                {
                    cevap.Basarili = false;
                    cevap.Sonuc = "Firma Kodunu Giriniz!";
                    return cevap;
                }

                ZallaNix.FinansYonetimi.REELFINANS.Kartlar.mdl_25_firmatanitimkarti fmt = new ZallaNix.FinansYonetimi.REELFINANS.Kartlar.mdl_25_firmatanitimkarti(o, session);

                // cevap is replaced by the lookup result, so a failing FirmaGetir result is
                // returned unchanged before any connection is opened.
                cevap = fmt.FirmaGetir(TeldaRia.Tools.getstring(data.carikod));
                if (cevap.Basarili == false) return cevap;

                // Any donem of zero or more passes. ay is checked only when donem is 1, so for
                // other periods a negative ay gets through.
                if (data.donem < 0)
                {
                    cevap.Basarili = false;
                    cevap.Sonuc = "Dönem Seçiniz!";
                    return cevap;
                }

                if (data.donem == 1 && data.ay < 0)
                {
                    cevap.Basarili = false;
                    cevap.Sonuc = "Ay Seçiniz!";
                    return cevap;
                }

                // If ds is null, this line throws, and the caller gets the exception text in Sonuc
                // through the catch block.
                if (data.ds.Count == 0)
                {
                    cevap.Basarili = false;
                    cevap.Sonuc = "Kayıt Edilecek Veri Bulunamadı!";
                    return cevap;
                }

                using (System.Data.SqlClient.SqlConnection c = new System.Data.SqlClient.SqlConnection(o.connectionstring))
                {
                    c.Open();
                    System.Data.SqlClient.SqlCommand cmd = c.CreateCommand();
                    // The record objects below are built on this command, so it must point at the
                    // session's masterdb before they are created.
                    cmd.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.masterdb));

                    DalleDex.Finans.REELFINANS.Evraklar.REEL_FINANS_MIZANFOYU mz = new DalleDex.Finans.REELFINANS.Evraklar.REEL_FINANS_MIZANFOYU(cmd);
                    DalleDex.Finans.REELFINANS.Evraklar.REEL_FINANS_MIZANFOYU_DETAY mzd = new DalleDex.Finans.REELFINANS.Evraklar.REEL_FINANS_MIZANFOYU_DETAY(cmd);

                    mz.mizan_carikod = TeldaRia.Tools.getstring(data.carikod);
                    mz.mizan_createdate = System.DateTime.Now;
                    mz.mizan_createuser = o.session.userid;
                    mz.mizan_lastupdate = System.DateTime.Now;
                    mz.mizan_lastupuser = o.session.userid;
                    // The header Guid is generated here and later copied into every detail row as
                    // mizdty_mizanguid.
                    mz.mizan_guid = Guid.NewGuid();
                    mz.mizan_donemtipi = TeldaRia.Tools.Tamsayi(data.donem);
                    mz.mizan_yil = TeldaRia.Tools.Tamsayi(data.yil);
                    // The stored month is one more than data.ay: ay 0 is stored as 1 and ay 11 as
                    // 12. With a donem other than 1 and ay -1, the stored value is 0.
                    mz.mizan_ay = TeldaRia.Tools.Tamsayi(data.ay) + 1;

                    cevap = mz.Insert(cmd);

                    // If the header insert fails, its result is returned and no detail rows are
                    // attempted.
                    if (cevap.Basarili == false) return cevap;

                    // One detail object is reused for all rows. These audit values are set once
                    // and shared by every inserted detail, while the loop overwrites the Guid and
                    // the row values each time.
                    mzd.mizdty_createdate = System.DateTime.Now;
                    mzd.mizdty_createuser = o.session.userid;
                    mzd.mizdty_lastupdate = System.DateTime.Now;
                    mzd.mizdty_lastupuser = o.session.userid;

                    foreach (Satir sx in data.ds)
                    {
                        mzd.mizdty_mizanguid = mz.mizan_guid;
                        mzd.mizdty_guid = Guid.NewGuid();
                        mzd.mizdty_hesapkodu = TeldaRia.Tools.getstring(sx.mizan_hesapkodu);
                        mzd.mizdty_hesapadi = TeldaRia.Tools.getstring(sx.mizan_hesapismi);
                        mzd.mizdty_alacakbakiye = TeldaRia.Tools.getdeci(sx.mizan_alacakbakiye);
                        mzd.mizdty_borcbakiye = TeldaRia.Tools.getdeci(sx.mizan_borcbakiye);
                        mzd.mizdty_duzeltme = TeldaRia.Tools.getdeci(sx.mizan_duzeltme);

                        // The first failing detail insert stops the loop and its result is
                        // returned, so the remaining rows are skipped.
                        cevap = mzd.Insert(cmd);

                        if (cevap.Basarili == false) return cevap;
                    }

                    cevap.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                // Any exception, from the connection or from the record objects, becomes a failed
                // result carrying ex.ToString().
                cevap.Basarili = false;
                cevap.Sonuc = ex.ToString();
            }

            return cevap;
        }

        /// <summary>
        /// One row of the sheet. KaydetLokal writes only hesapkodu, hesapismi, the two balances and
        /// duzeltme. sec and mizan_guid are not used when saving.
        /// </summary>
        public class Satir
        {
            [DisplayName("Seç")]
            public bool sec { get; set; }
            [DisplayName("Kayıt ID")]
            public Guid mizan_guid { get; set; }
            [DisplayName("Hesap Kodu")]
            public string mizan_hesapkodu { get; set; }
            [DisplayName("Hesap İsmi")]
            public string mizan_hesapismi { get; set; }
            [DisplayName("Borç Bakiye")]
            public decimal mizan_borcbakiye { get; set; }
            [DisplayName("Alacak Bakiye")]
            public decimal mizan_alacakbakiye { get; set; }
            [DisplayName("Düzeltme")]
            public decimal mizan_duzeltme { get; set; }
            [DisplayName("Düzelmiş Borç Bakiye")]
            public decimal mizan_duzelmisborcbakiye { get { return mizan_borcbakiye + mizan_duzeltme; } }
            [DisplayName("Düzelmiş Alacak Bakiye")]
            public decimal mizan_duzelmisalacakbakiye { get { return mizan_alacakbakiye + mizan_duzeltme; } }
        }
    }
}
