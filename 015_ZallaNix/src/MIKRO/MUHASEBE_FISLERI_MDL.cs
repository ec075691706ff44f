/*
 * Turns a stored commercial document into accounting voucher rows. TahsilatMakbuzunuMuhasebelestir
 * handles the receipt rows with cha_evrak_tip 1, and FaturaMuhasebelestir handles rows of a
 * caller-given evraktip. Both load the CARI_HESAP_HAREKETLERI rows for a seri/sira through
 * CARI_HESAP_HAREKETLERI_MDL.Evrak and merge amounts into an in-memory list of Fisler lines keyed
 * by account code and side. They then insert one MUHASEBE_FISLERI row per line with a non-zero
 * Meblag0, stamp the voucher date and number back onto the source rows, and replace the document's
 * MUHASEBE_FIS_DETAYLARI row. Satirno and Yevmiyeno supply row and journal numbers by querying
 * vouchers already stored. Every statement runs through the one caller-supplied SqlCommand km,
 * whose CommandText and Parameters are overwritten before each query.
 */
using WelmeVia.MIKRO;
using WelmeVia.MIKRO.Ortak;
using TeldaRia;
using static TeldaRia.enumarations;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace ZallaNix.MIKRO
{
    /// <summary>
    /// Holds the two posting routines and the two numbering helpers. The class keeps no fields, so
    /// all state lives in locals and in the shared SqlCommand passed to each call.
    /// </summary>
    public class MUHASEBE_FISLERI_MDL
    {
        /// <summary>
        /// One pending voucher line, built up in memory before anything is written. Lines are
        /// matched by Hesap plus Alacak, and a matching line absorbs further amounts instead of
        /// producing a second row. Meblag0 and Meblag2 always receive the same local amount, and
        /// Meblag1 receives that amount divided by altdovkuru.
        /// </summary>
        public class Fisler
        {
            public string Hesap { get; set; }
            /// <summary>
            /// Decides the sign at write time: true writes the Meblag values as they are, false
            /// writes them negated. Example: Meblag0 100 with Alacak false is stored as -100.
            /// </summary>
            public bool Alacak { get; set; }
            /// <summary>
            /// Running local-currency total for this account and side. Lines whose Meblag0 is
            /// exactly zero when the loop reaches them are skipped and never inserted.
            /// </summary>
            public decimal Meblag0 { get; set; }
            public decimal Meblag1 { get; set; }
            public decimal Meblag2 { get; set; }
            /// <summary>
            /// In FaturaMuhasebelestir this collects sth_miktar from stock lines. Every other path
            /// adds 0 to it, so for those lines it stays zero.
            /// </summary>
            public decimal Meblag3 { get; set; }
            /// <summary>
            /// Meblag4 to Meblag6 are filled only on stock lines, from Tools.Birimhesapla called
            /// with unit arguments 2, 3 and 4 respectively.
            /// </summary>
            public decimal Meblag4 { get; set; }
            public decimal Meblag5 { get; set; }
            public decimal Meblag6 { get; set; }
            /// <summary>
            /// The three Ticari fields copy cha_RECid_RECno, cha_RECid_DBCno and cha_Guid of the
            /// source row and end up in fis_ticari_RECno, fis_ticari_DBCno and fis_ticari_uid.
            /// </summary>
            public int Ticaririecno { get; set; }
            public int TicariDBCno { get; set; }
            public Guid TicariGuid { get; set; }
            public int Evraktipi { get; set; }
            public int Sıra { get; set; }
            public string Seri { get; set; }
            public int Tip { get; set; }
            public string BelgeNo { get; set; }
            public DateTime BelgeTarihi { get; set; }
            public string Proje { get; set; }
            public string Srm { get; set; }
            public string aciklama { get; set; }
            /// <summary>
            /// Sort key used only by FaturaMuhasebelestir, which orders lines by it before writing.
            /// TahsilatMakbuzunuMuhasebelestir never sets it, so every line there keeps 0 and is
            /// written in list order.
            /// </summary>
            public int satirno { get; set; }
        }

        /// <summary>
        /// Posts a receipt identified by seri and sira. Its cari line is the first entry in the
        /// list and is built from the first row. Only rows without stock movements add counter
        /// lines, each keyed by the ledger code of the kasa/hizmet target. altdovkuru divides every
        /// amount for Meblag1, so zero throws DivideByZeroException, and this method has no catch.
        /// A positive fissirano forces that voucher number; any other value makes the method pick
        /// the next free one for the date.
        /// </summary>
        public TeldaRia.DefaultReturn TahsilatMakbuzunuMuhasebelestir(SqlCommand km, Oturum o, string seri, int sira, decimal altdovkuru, int fissirano)
        {
            // Fixed document type used in four places: as the argument to fn_CariHarEvrTipKisa, as
            // mfd_evraktip, in the delete filter for MUHASEBE_FIS_DETAYLARI, and through the
            // hard-coded cha_evrak_tip=1 in the queries.
            int islemtipi = 1;
            // Overwritten by each row read, so it ends up holding the firm number of the last row.
            // That value, not the first row's, goes into fis_firmano on every inserted line and
            // into the Satirno and Yevmiyeno lookups.
            int firmano = 0;
            TeldaRia.DefaultReturn donen = new TeldaRia.DefaultReturn();

            // The key column depends on the ERP version: v14 and v15 return cha_RECno and v16
            // returns cha_Guid. That value reaches Evrak.Read as dr[0]. Any other version returns
            // a failure before anything is read or written.
            switch (o.session.erp.erpversiyon)
            {
                case TeldaRia.enumarations.ErpVersions.v14:
                case TeldaRia.enumarations.ErpVersions.v15:
                    km.CommandText = "select cha_RECno from CARI_HESAP_HAREKETLERI with(nolock) where cha_evrakno_seri=@seri and cha_evrakno_sira=@sira and cha_evrak_tip=1";
                    break;
                case TeldaRia.enumarations.ErpVersions.v16:
                    km.CommandText = "select cha_Guid from CARI_HESAP_HAREKETLERI with(nolock) where cha_evrakno_seri=@seri and cha_evrakno_sira=@sira and cha_evrak_tip=1";
                    break;
                default:
                    donen.Basarili = false;
                    donen.Sonuc = "Mikro Versiyonunuz Uyumlu Değil";
                    return donen;
            }

            // km is reused for every statement in the method, so old parameters must be cleared
            // first. Otherwise a leftover @seri or @sira would cause a duplicate-parameter error.
            km.Parameters.Clear();
            km.Parameters.AddWithValue("@seri", seri);
            km.Parameters.AddWithValue("@sira", sira);
            SqlDataAdapter daf123123 = new SqlDataAdapter(km);
            DataTable dtf123123 = new DataTable();
            // Starts at today's date. It is then overwritten by each row's cha_belge_tarih, so the
            // last row wins, and the result ends up in mfd_belgetarihi.
            DateTime tarih2123 = DateTime.Now.Date;

            daf123123.Fill(dtf123123);

            // Sums cha_vergi1 to cha_vergi10 of every row, each multiplied by the row's cha_d_kur,
            // into mfd_kdvtutar. Example: cha_vergi1 18 with cha_d_kur 1.5 adds 27.
            decimal genelKdvToplami = 0;
            decimal ftoplamtutar = 0;
            List<ZallaNix.MIKRO.CARI_HESAP_HAREKETLERI_MDL.Evrak> evraklar = new List<CARI_HESAP_HAREKETLERI_MDL.Evrak>();
            foreach (DataRow dr in dtf123123.Rows)
            {
                CARI_HESAP_HAREKETLERI_MDL.Evrak ev = new CARI_HESAP_HAREKETLERI_MDL.Evrak();
                // Evrak.Read receives either a RECno or a Guid, depending on which query ran
                // above. It fills ev.cha and the ev.sth list, and both are used below.
                ev.Read(km, o, dr[0]);
                firmano = ev.cha.cha_firmano;
                tarih2123 = ev.cha.cha_belge_tarih;
                genelKdvToplami += ev.cha.cha_vergi1 * ev.cha.cha_d_kur;
                genelKdvToplami += ev.cha.cha_vergi2 * ev.cha.cha_d_kur;
                genelKdvToplami += ev.cha.cha_vergi3 * ev.cha.cha_d_kur;
                genelKdvToplami += ev.cha.cha_vergi4 * ev.cha.cha_d_kur;
                genelKdvToplami += ev.cha.cha_vergi5 * ev.cha.cha_d_kur;
                genelKdvToplami += ev.cha.cha_vergi6 * ev.cha.cha_d_kur;
                genelKdvToplami += ev.cha.cha_vergi7 * ev.cha.cha_d_kur;
                genelKdvToplami += ev.cha.cha_vergi8 * ev.cha.cha_d_kur;
                genelKdvToplami += ev.cha.cha_vergi9 * ev.cha.cha_d_kur;
                genelKdvToplami += ev.cha.cha_vergi10 * ev.cha.cha_d_kur;
                ftoplamtutar += ev.cha.cha_meblag * ev.cha.cha_d_kur;
                evraklar.Add(ev);
            }
            // No matching rows means nothing to post. The method returns a failure before creating
            // any voucher or detail row.
            if (evraklar.Count == 0)
            {
                donen.Basarili = false;
                donen.Sonuc = "Kaydedilecek Satır Detayı Bulumadığı Evrak Kaydedilmedi!";
                return donen;
            }
            decimal genel = 0;

            List<Fisler> muhFisLines = new List<Fisler>();
            VERGI_MUHASEBE_KODLARI mvkod = new VERGI_MUHASEBE_KODLARI();
            CARI_HESAPLAR cari = new CARI_HESAPLAR();
            // The cari master is read with the first row's cha_kod. Its cari_muh_kod then has
            // every #CMA# marker replaced by cari_muhartikeli. Example: "120.#CMA#" with artikel
            // "01" becomes "120.01". This expanded code is also stored later in mfd_carimuhkodu.
            cari.ReadData(km, evraklar[0].cha.cha_kod, o.session.erp.erpversiyon, okumaTipi.Serbest);
            cari.cari_muh_kod = cari.cari_muh_kod.Replace("#CMA#", cari.cari_muhartikeli);
            Fisler cmuhkodu = new Fisler();

            // Either branch gives the cari line the cari's ledger code with #CMA# expanded, so
            // cha_cari_cins does not change the account here.
            if (evraklar[0].cha.cha_cari_cins == 0)
            {
                cmuhkodu.Hesap = cari.cari_muh_kod.Replace("#CMA#", cari.cari_muhartikeli);
            }
            else
            {
                cmuhkodu.Hesap = cari.cari_muh_kod.Replace("#CMA#", cari.cari_muhartikeli);
            }
            // Document total in local currency. For each row it takes cha_aratoplam when
            // cha_ticaret_turu is 2 and cha_meblag otherwise, and multiplies by cha_d_kur.
            // Example: two rows of cha_meblag 100 and 50 at cha_d_kur 2 give 300.
            foreach (CARI_HESAP_HAREKETLERI_MDL.Evrak ev in evraklar)
            {
                if (ev.cha.cha_ticaret_turu == 2)
                {
                    genel += ev.cha.cha_aratoplam * ev.cha.cha_d_kur;
                }
                else
                {
                    genel += ev.cha.cha_meblag * ev.cha.cha_d_kur;
                }
            }

            // Both SQL functions run inside empty catch blocks, so a failing call just leaves an
            // empty string in the description instead of stopping the posting.
            km.CommandText = "select dbo.fn_CariHarEvrTipKisa(1)";
            km.Parameters.Clear();
            string harevrtipack = "";
            string carunvan = "";
            string aciklama2 = "";
            int kasahkod = 0;
            try { harevrtipack = TeldaRia.Tools.getstring(km.ExecuteScalar()); } catch { harevrtipack = ""; }
            km.CommandText = "select dbo.fn_CarininIsminiBul(@no,@kod)";
            km.Parameters.Clear();
            km.Parameters.AddWithValue("@no", evraklar[0].cha.cha_cinsi);
            km.Parameters.AddWithValue("@kod", evraklar[0].cha.cha_kod);
            try { carunvan = TeldaRia.Tools.getstring(km.ExecuteScalar()); } catch { carunvan = ""; }




            // Builds the cari line text as "<short type> : /dd.MM.yyyy//<cha_kod>/<name>", using
            // the first row's cha_tarihi.
            cmuhkodu.aciklama = harevrtipack + " : /" + string.Format("{0:dd.MM.yyyy}", evraklar[0].cha.cha_tarihi) + "//" + evraklar[0].cha.cha_kod + "/" + carunvan;




            // The cari line goes on the Alacak side when cha_tip is 0. Counter lines below use tip
            // = (cha_tip != 0), so for the same cha_tip they land on the opposite side.
            cmuhkodu.Alacak = evraklar[0].cha.cha_tip == 0 ? true : false;
            cmuhkodu.BelgeNo = evraklar[0].cha.cha_belge_no;
            cmuhkodu.BelgeTarihi = evraklar[0].cha.cha_belge_tarih;
            cmuhkodu.Evraktipi = evraklar[0].cha.cha_evrak_tip;
            // Meblag0 and Meblag2 take the full document total, and Meblag1 takes it divided by
            // altdovkuru. Example: genel 300 with altdovkuru 30 gives Meblag1 10, rounded to 2
            // places at write time.
            cmuhkodu.Meblag0 = genel;
            cmuhkodu.Meblag1 = genel / altdovkuru;
            cmuhkodu.Meblag2 = genel;
            cmuhkodu.Meblag3 = 0;
            cmuhkodu.Meblag4 = 0;
            cmuhkodu.Meblag5 = 0;
            cmuhkodu.Meblag6 = 0;
            cmuhkodu.Proje = evraklar[0].cha.cha_projekodu;
            cmuhkodu.Seri = evraklar[0].cha.cha_evrakno_seri;
            cmuhkodu.Sıra = evraklar[0].cha.cha_evrakno_sira;
            cmuhkodu.Srm = evraklar[0].cha.cha_srmrkkodu;
            cmuhkodu.TicariDBCno = evraklar[0].cha.cha_RECid_DBCno;
            cmuhkodu.Ticaririecno = evraklar[0].cha.cha_RECid_RECno;
            cmuhkodu.TicariGuid = evraklar[0].cha.cha_Guid;
            cmuhkodu.Tip = evraklar[0].cha.cha_tip;

            // Added first, so a later counter line with the same account and side is merged into
            // this cari line instead of being added as a new one.
            muhFisLines.Add(cmuhkodu);
            // Second pass over the documents, this time building one counter line per document.
            foreach (CARI_HESAP_HAREKETLERI_MDL.Evrak ev in evraklar)
            {
                if (ev.cha.cha_ticaret_turu == 2)
                {
                    genel += ev.cha.cha_aratoplam * ev.cha.cha_d_kur;
                }
                else
                {
                    genel += ev.cha.cha_meblag * ev.cha.cha_d_kur;
                }

                // Documents that carry stock movements contribute nothing further in this method.
                // Only documents without sth rows reach the counter-line logic.
                if (ev.sth.Count > 0)
                {

                }
                else
                {
                    // Side for the counter line: false when cha_tip is 0, true otherwise.
                    bool tip = ev.cha.cha_tip == 0 ? false : true;
                    string hesapkod = ""; decimal meblag = 0;
                    bool hesapkodvarmı = false;

                    // cha_kasa_hizmet, cast to Cari_Cins, selects which master table
                    // cha_kasa_hizkod is read from and which ledger field is taken. A value
                    // matching none of the cases leaves hesapkod as an empty string, and that
                    // empty string then becomes the line's account.
                    switch ((Cari_Cins)ev.cha.cha_kasa_hizmet)
                    {
                        case Cari_Cins.Musteri:
                            CARI_HESAPLAR cr = new CARI_HESAPLAR();
                            cr.ReadData(km, ev.cha.cha_kasa_hizkod, o.session.erp.erpversiyon, okumaTipi.Serbest);
                            // A cari target uses the same #CMA# expansion as the main cari, but
                            // with this cari's own artikel.
                            hesapkod = cr.cari_muh_kod.Replace("#CMA#", cr.cari_muhartikeli);
                            break;
                        case Cari_Cins.Personel:
                            CARI_PERSONEL_TANIMLARI tr = new CARI_PERSONEL_TANIMLARI();
                            tr.ReadData(km, ev.cha.cha_kasa_hizkod, o.session.erp.erpversiyon, okumaTipi.Serbest);
                            hesapkod = tr.cari_per_muhkod0;
                            break;
                        case Cari_Cins.BankaHesabı:
                            BANKALAR b = new BANKALAR();
                            b.ReadData(km, ev.cha.cha_kasa_hizkod, o.session.erp.erpversiyon, okumaTipi.Serbest);
                            // In this method a bank target posts to ban_mus_krdrkart_muh_kod,
                            // whereas FaturaMuhasebelestir uses ban_muh_kod for the same case.
                            hesapkod = b.ban_mus_krdrkart_muh_kod;
                            break;
                        case Cari_Cins.Hizmet:
                            HIZMET_HESAPLARI h = new HIZMET_HESAPLARI();
                            h.ReadData(km, ev.cha.cha_kasa_hizkod, o.session.erp.erpversiyon, okumaTipi.Serbest);
                            // When cha_tip is 0 the code is hiz_sat_muh_kod. Otherwise
                            // cha_normal_Iade 0 gives hiz_muh_aIiskmuhkod and any other value
                            // gives hiz_sat_iade_muh_kod.
                            if (ev.cha.cha_tip == 0)
                                hesapkod = ev.cha.cha_normal_Iade == 0 ? h.hiz_sat_muh_kod : h.hiz_sat_muh_kod;
                            else
                                hesapkod = ev.cha.cha_normal_Iade == 0 ? h.hiz_muh_aIiskmuhkod : h.hiz_sat_iade_muh_kod;
                            break;
                        case Cari_Cins.Kasa:
                            KASALAR k = new KASALAR();
                            k.ReadData(km, ev.cha.cha_kasa_hizkod, o.session.erp.erpversiyon, okumaTipi.Serbest);
                            hesapkod = k.kas_muh_kod;
                            // kasahkod becomes the @no argument of fn_CarininIsminiBul below. Only
                            // the Kasa case sets it, so for every other target it keeps its
                            // earlier value, which starts at 0.
                            kasahkod = 4;
                            break;
                        case Cari_Cins.Masraf:
                            MASRAF_HESAPLARI m = new MASRAF_HESAPLARI();
                            m.ReadData(km, ev.cha.cha_kasa_hizkod, o.session.erp.erpversiyon, okumaTipi.Serbest);
                            if (ev.cha.cha_tip == 0)
                                hesapkod = ev.cha.cha_normal_Iade == 0 ? m.his_muhkod : m.his_muhkod;
                            else
                                hesapkod = ev.cha.cha_normal_Iade == 0 ? m.his_muh_aIiskmuhkod : m.his_muh_aIiskmuhkod;
                            // An empty expense code falls back to his_muhkod, so a Masraf target
                            // gets an account whenever his_muhkod is filled.
                            if (hesapkod == "")
                                hesapkod = m.his_muhkod;
                            break;
                        case Cari_Cins.MuhasebeHesabı:
                            MUHASEBE_HESAP_PLANI mh = new MUHASEBE_HESAP_PLANI();
                            mh.ReadData(km, ev.cha.cha_kasa_hizkod, o.session.erp.erpversiyon, okumaTipi.Serbest);
                            hesapkod = mh.muh_hesap_kod;
                            break;
                        case Cari_Cins.Vezne:
                            PERSONELLER p = new PERSONELLER();
                            p.ReadData(km, ev.cha.cha_kasa_hizkod, o.session.erp.erpversiyon, okumaTipi.Serbest);
                            hesapkod = p.per_muh_kod;
                            break;
                        case Cari_Cins.Demirbaş:
                            DEMIRBASLAR d = new DEMIRBASLAR();
                            d.ReadData(km, ev.cha.cha_kasa_hizkod, o.session.erp.erpversiyon, okumaTipi.Serbest);
                            hesapkod = d.dem_muh_kodu;
                            break;
                        case Cari_Cins.İthalatDosyası:
                            ITHALAT_DOSYALARI i = new ITHALAT_DOSYALARI();
                            i.ReadData(km, ev.cha.cha_kasa_hizkod, o.session.erp.erpversiyon, okumaTipi.Serbest);
                            hesapkod = i.ith_MuhKodu_1;
                            break;
                    }






                    // Builds a line text from the short type of islemtipi and the counter
                    // account's name. A failing function call again yields an empty string.
                    km.CommandText = "select dbo.fn_CariHarEvrTipKisa(" + TeldaRia.Tools.Tamsayi(islemtipi) + ")";
                    km.Parameters.Clear();
                    harevrtipack = "";
                    carunvan = "";
                    try { harevrtipack = TeldaRia.Tools.getstring(km.ExecuteScalar()); } catch { harevrtipack = ""; }
                    km.CommandText = "select dbo.fn_CarininIsminiBul(@no,@kod)";
                    km.Parameters.Clear();
                    km.Parameters.AddWithValue("@no", kasahkod);
                    km.Parameters.AddWithValue("@kod", hesapkod);
                    try { carunvan = TeldaRia.Tools.getstring(km.ExecuteScalar()); } catch { carunvan = ""; }
                    aciklama2 = harevrtipack + " : /" + string.Format(string.Format("{0:dd.MM.yyyy}", ev.cha.cha_tarihi)) + "//" + hesapkod + "/" + carunvan;





                    // The text actually stored on counter lines is the cari line's description, so
                    // every row of the receipt shows the same text.
                    aciklama2 = cmuhkodu.aciklama;
                    // Net amount of the document: cha_meblag minus cha_vergi1 to cha_vergi10,
                    // times cha_d_kur. Example: cha_meblag 118 with cha_vergi1 18 at rate 1 gives
                    // 100.
                    meblag = ((ev.cha.cha_meblag - ev.cha.cha_vergi1 - ev.cha.cha_vergi2 - ev.cha.cha_vergi3 - ev.cha.cha_vergi4 - ev.cha.cha_vergi5 - ev.cha.cha_vergi6 - ev.cha.cha_vergi7 - ev.cha.cha_vergi8 - ev.cha.cha_vergi9 - ev.cha.cha_vergi10) * ev.cha.cha_d_kur);
                    // Matches on exact Hesap and Alacak. The loop has no break, so every matching
                    // line already in the list gets the amount added.
                    foreach (Fisler f in muhFisLines)
                    {
                        if (f.Hesap == hesapkod & f.Alacak == tip)
                        {
                            hesapkodvarmı = true;
                            f.Meblag0 += meblag;
                            f.Meblag1 += meblag / altdovkuru;
                            f.Meblag2 += meblag;
                            f.Meblag3 += 0;
                            f.Meblag4 += 0;
                            f.Meblag5 += 0;
                            f.Meblag6 += 0;
                        }
                    }

                    // A new line takes its project, cost centre, document numbers and source
                    // identifiers from this document, not from the first one.
                    if (hesapkodvarmı == false)
                    {
                        Fisler f1 = new Fisler();
                        f1.Hesap = hesapkod;
                        f1.Alacak = tip;
                        f1.Meblag0 = meblag;
                        f1.Meblag1 = meblag / altdovkuru;
                        f1.Meblag2 = meblag;
                        f1.Meblag3 = 0;
                        f1.Meblag4 = 0;
                        f1.Meblag5 = 0;
                        f1.Meblag6 = 0;
                        f1.Proje = ev.cha.cha_projekodu;
                        f1.Srm = ev.cha.cha_srmrkkodu;
                        f1.BelgeNo = ev.cha.cha_belge_no;
                        f1.BelgeTarihi = ev.cha.cha_belge_tarih;
                        f1.Seri = ev.cha.cha_evrakno_seri;
                        f1.Sıra = ev.cha.cha_evrakno_sira;
                        f1.TicariDBCno = ev.cha.cha_RECid_DBCno;
                        f1.Evraktipi = ev.cha.cha_evrak_tip;
                        f1.Ticaririecno = ev.cha.cha_RECid_RECno;
                        f1.TicariGuid = ev.cha.cha_Guid;
                        f1.Tip = ev.cha.cha_tip;
                        f1.aciklama = aciklama2;
                        muhFisLines.Add(f1);
                    }
                }
            }

            // One MUHASEBE_FISLERI object serves every row of the voucher. The header fields are
            // set once, and the per-line fields are overwritten in the loop before each Insert.
            MUHASEBE_FISLERI mmakbuz = new MUHASEBE_FISLERI();
            mmakbuz.Temizle();
            if (mmakbuz.fis_aciklama1.Length > 127)
                mmakbuz.fis_aciklama1 = mmakbuz.fis_aciklama1.Substring(0, 127);
            mmakbuz.fis_aktif_pasif = 0;
            mmakbuz.fis_checksum = 0;
            mmakbuz.fis_create_date = DateTime.Now;
            mmakbuz.fis_create_user = o.session.erp.erpuserno;
            mmakbuz.fis_degisti = false;
            mmakbuz.fis_evrak_DBCno = 0;
            mmakbuz.fis_fileid = 2;
            mmakbuz.fis_firmano = evraklar[0].cha.cha_firmano;
            mmakbuz.fis_fmahsup_tipi = 0;
            mmakbuz.fis_fozelmahkod = "";
            mmakbuz.fis_grupkodu = "";
            mmakbuz.fis_hidden = false;
            mmakbuz.fis_iptal = false;
            mmakbuz.fis_kilitli = false;
            mmakbuz.fis_kurfarkifl = false;
            mmakbuz.fis_lastup_date = DateTime.Now;
            mmakbuz.fis_lastup_user = o.session.erp.erpuserno;
            mmakbuz.fis_RECid_DBCno = 0;
            mmakbuz.fis_katagori = 0;
            // The fiscal year and the voucher date both come from the first row's cha_tarihi.
            mmakbuz.fis_maliyil = evraklar[0].cha.cha_tarihi.Year;
            mmakbuz.fis_tarih = evraklar[0].cha.cha_tarihi;
            // A positive fissirano is used as given. Otherwise the number is looked up.
            // fis_katagori is set to 0 just above, so the lookup taken is the plain maximum for
            // the date and fiscal year.
            if (fissirano > 0)
            {
                mmakbuz.fis_sira_no = fissirano;
            }
            else
            {
                if (mmakbuz.fis_katagori > 0)
                {
                    // Category variant: looks for the highest number strictly between fis_katagori
                    // and fis_katagori+1000. Example: category 1000 searches 1001 to 1999, and
                    // with no match the number becomes 1001.
                    km.CommandText = "select isnull(max(fis_sira_no),0) from MUHASEBE_FISLERI with(nolock) where fis_tarih=@fis_tarih and fis_maliyil=@fis_maliyil and (@kategori=0 or (fis_sira_no>@kategori and fis_sira_no<@kategori+1000))";
                    km.Parameters.Clear();
                    km.Parameters.AddWithValue("@fis_tarih", mmakbuz.fis_tarih);
                    km.Parameters.AddWithValue("@fis_maliyil", mmakbuz.fis_maliyil);
                    km.Parameters.AddWithValue("@kategori", mmakbuz.fis_katagori);
                    mmakbuz.fis_sira_no = TeldaRia.Tools.Tamsayi(km.ExecuteScalar());
                    if (mmakbuz.fis_sira_no == 0)
                    {
                        mmakbuz.fis_sira_no = mmakbuz.fis_katagori + 1;
                    }
                    else
                    {
                    }
                }
                else
                {
                    km.CommandText = "select isnull(max(fis_sira_no),0) from MUHASEBE_FISLERI with(nolock) where fis_tarih=@fis_tarih and fis_maliyil=@fis_maliyil";
                    km.Parameters.Clear();
                    km.Parameters.AddWithValue("@fis_tarih", mmakbuz.fis_tarih);
                    km.Parameters.AddWithValue("@fis_maliyil", mmakbuz.fis_maliyil);
                    // Next free number for the date and fiscal year. Example: existing vouchers
                    // numbered 7 and 8 give 9, and no vouchers give isnull 0 + 1 = 1.
                    mmakbuz.fis_sira_no = TeldaRia.Tools.Tamsayi(km.ExecuteScalar()) + 1;
                }

            }
            mmakbuz.fis_special1 = "";
            mmakbuz.fis_special2 = "";
            mmakbuz.fis_special3 = "";
            mmakbuz.fis_SpecRECno = 0;

            mmakbuz.fis_subeno = evraklar[0].cha.cha_subeno;
            mmakbuz.fis_tur = 1;
            // Runs once per voucher, so every row shares one journal number. If another voucher
            // already holds the same date, number, year and firm, its journal number is reused.
            mmakbuz.fis_yevmiye_no = Yevmiyeno(km, mmakbuz.fis_sira_no, mmakbuz.fis_tarih, mmakbuz.fis_maliyil, firmano);
            // Ticari type 2 is also the value used for mfd_ticari_tip and in the delete filter for
            // detail rows.
            mmakbuz.fis_ticari_tip = 2;
            // Lines are written in the order they were added, so the cari line comes first.
            foreach (Fisler f in muhFisLines)
            {
                // Lines whose Meblag0 is zero are skipped. This also drops a counter line whose
                // amounts cancelled out.
                if (f.Meblag0 != 0)
                {
                    mmakbuz.fis_aciklama1 = f.aciklama;
                    mmakbuz.fis_hesap_kod = f.Hesap;
                    mmakbuz.fis_tic_belgeno = f.BelgeNo;
                    mmakbuz.fis_tic_belgetarihi = f.BelgeTarihi;
                    mmakbuz.fis_ticari_evraktip = (byte)f.Evraktipi;
                    // Applies the side sign: Alacak true keeps the value and false negates it.
                    // Here only Meblag1 is rounded, to 2 decimals, while the other amounts are
                    // written unrounded.
                    mmakbuz.fis_meblag0 = (f.Alacak ? 1 : -1) * f.Meblag0;
                    mmakbuz.fis_meblag1 = (f.Alacak ? 1 : -1) * Math.Round(f.Meblag1, 2);
                    mmakbuz.fis_meblag2 = (f.Alacak ? 1 : -1) * f.Meblag2;
                    mmakbuz.fis_meblag3 = (f.Alacak ? 1 : -1) * f.Meblag3;
                    mmakbuz.fis_meblag4 = (f.Alacak ? 1 : -1) * f.Meblag4;
                    mmakbuz.fis_meblag5 = (f.Alacak ? 1 : -1) * f.Meblag5;
                    mmakbuz.fis_meblag6 = (f.Alacak ? 1 : -1) * f.Meblag6;
                    mmakbuz.fis_proje_kodu = f.Proje;
                    mmakbuz.fis_tic_evrak_seri = f.Seri;
                    mmakbuz.fis_tic_evrak_sira = f.Sıra;
                    mmakbuz.fis_sorumluluk_kodu = f.Srm;
                    mmakbuz.fis_ticari_DBCno = f.TicariDBCno;
                    mmakbuz.fis_ticari_RECno = f.Ticaririecno;
                    mmakbuz.fis_ticari_uid = f.TicariGuid;
                    // Overrides the header's first-row fis_firmano with firmano, which holds the
                    // last row's firm.
                    mmakbuz.fis_firmano = firmano;
                    mmakbuz.fis_RECid_RECno = o.GetRandomRECidRECno();
                    mmakbuz.fis_Guid = Guid.NewGuid();
                    // Re-queried for each row, so each call sees the rows inserted earlier through
                    // km and returns the next number. The fis_satir_no++ after Insert is replaced
                    // by this query on the next pass.
                    mmakbuz.fis_satir_no = Satirno(km, mmakbuz.fis_sira_no, mmakbuz.fis_tarih, mmakbuz.fis_maliyil, firmano);
                    mmakbuz.fis_Guid = Guid.NewGuid();
                    // The first failed insert returns its result at once. Rows already inserted
                    // for this voucher are not removed here.
                    donen = mmakbuz.Insert(km, o);
                    if (donen.Basarili == false)
                    {
                        return donen;
                    }
                    mmakbuz.fis_satir_no++;
                }


            }
            // Writes the voucher date and number onto every receipt row with this seri and sira. A
            // failure here returns the exception text, and the voucher rows stay written.
            km.CommandText = "Update CARI_HESAP_HAREKETLERI set cha_fis_tarih = @tarih, cha_fis_sirano = @fisno where cha_evrak_tip=1 and cha_evrakno_seri=@seri and cha_evrakno_sira=@sira";
            km.Parameters.Clear();
            km.Parameters.AddWithValue("@tarih", mmakbuz.fis_tarih);
            km.Parameters.AddWithValue("@fisno", mmakbuz.fis_sira_no);
            km.Parameters.AddWithValue("@seri", seri);
            km.Parameters.AddWithValue("@sira", sira);
            try { km.ExecuteNonQuery(); }
            catch (Exception si3466) { donen.Basarili = false; donen.Sonuc = si3466.ToString(); return donen; }
            MUHASEBE_FIS_DETAYLARI fd = new MUHASEBE_FIS_DETAYLARI();

            // Removes any earlier detail row for this document before inserting the new one, so
            // running the posting again leaves a single detail row. This delete sits outside any
            // try, so its exceptions propagate to the caller.
            km.CommandText = "Delete from MUHASEBE_FIS_DETAYLARI where mfd_evraktip = @tip and mfd_ticari_tip = 2 and mfd_evrak_seri = @seri and mfd_evrak_sira = @sira ";
            km.Parameters.Clear();
            km.Parameters.AddWithValue("@tip", (byte)islemtipi);
            km.Parameters.AddWithValue("@seri", seri);
            km.Parameters.AddWithValue("@sira", sira);
            km.ExecuteNonQuery();
            fd.Temizle();
            fd.mfd_create_date = DateTime.Now;
            fd.mfd_create_user = o.session.erp.erpuserno;
            fd.mfd_lastup_date = DateTime.Now;
            fd.mfd_lastup_user = o.session.erp.erpuserno;
            fd.mfd_fileid = 243;
            fd.mfd_ticari_tip = 2;
            fd.mfd_evraktip = (byte)islemtipi;
            fd.mfd_evrak_seri = seri;
            fd.mfd_evrak_sira = sira;

            // The cari fields come from the master read with the first row's cha_kod.
            fd.mfd_cariunvan = cari.cari_unvan1;
            fd.mfd_carivergidaireadi = cari.cari_vdaire_adi;
            fd.mfd_carivergidaireno = cari.cari_vdaire_no;
            fd.mfd_bsbatabii = 0;
            fd.mfd_cariulkekodno = "052";
            // Holds the cha_belge_tarih of the last row read.
            fd.mfd_belgetarihi = tarih2123;
            fd.mfd_tutarnereden = 0;
            fd.mfd_caritipi = 2;
            fd.mfd_carikodu = cari.cari_kod;
            fd.mfd_carimuhkodu = cari.cari_muh_kod;
            // fis_tic_belgeno still holds the BelgeNo of the last line written in the loop above.
            fd.mfd_belgeno = mmakbuz.fis_tic_belgeno;
            // mfd_kdvtutar takes the tax sum gathered in the first loop. mfd_caritutar and
            // mfd_bsbakonututar stay 0 for receipts.
            fd.mfd_kdvtutar = genelKdvToplami;
            fd.mfd_caritutar = 0;
            fd.mfd_bsbakonututar = 0;
            fd.mfd_kisaevraktipi = 3;
            fd.mfd_digerevrakadi = "Tahsilat makbuzu";
            fd.mfd_RECid_RECno = o.GetRandomRECidRECno();
            fd.mfd_Guid = Guid.NewGuid();
            donen = fd.Insert(km, o);
            if (donen.Basarili == false)
            {
                return donen;
            }
            donen.Basarili = true;
            // The serialised object reflects the last written voucher row, because each line
            // overwrote the shared object's fields.
            donen.Sonuc = TeldaRia.Tools.tojson(mmakbuz);
            return donen;
        }
        /// <summary>
        /// Posts a document of type evraktip. Documents with stock movements produce stock-account
        /// lines, tax lines, export lines and withholding lines per sth row. Documents without them
        /// produce one net line and one tax line from the cha row. A single cari line for the
        /// document total is added last, but it is sorted first. Everything runs inside a try, so
        /// any exception becomes a failed result carrying its text.
        /// </summary>
        public TeldaRia.DefaultReturn FaturaMuhasebelestir(SqlCommand km, Oturum o, TeldaRia.enumarations.Cha_Evrak_tip evraktip, string seri, int sira, decimal altdovkuru, int fissirano)
        {

            TeldaRia.DefaultReturn donen = new TeldaRia.DefaultReturn();
            try
            {
                switch (o.session.erp.erpversiyon)
                {
                    case TeldaRia.enumarations.ErpVersions.v14:
                    case TeldaRia.enumarations.ErpVersions.v15:
                        km.CommandText = "select cha_RECno from CARI_HESAP_HAREKETLERI with(nolock) where cha_evrakno_seri=@seri and cha_evrakno_sira=@sira and cha_evrak_tip=@tip";
                        break;
                    case TeldaRia.enumarations.ErpVersions.v16:
                        km.CommandText = "select cha_Guid from CARI_HESAP_HAREKETLERI with(nolock) where cha_evrakno_seri=@seri and cha_evrakno_sira=@sira and cha_evrak_tip=@tip";
                        break;
                    default:
                        donen.Basarili = false;
                        // The failure text also names the runtime type, so the caller can see
                        // which posting class rejected the ERP version.
                        donen.Sonuc = "Mikro Versiyonunuz Uyumlu Değil" + Environment.NewLine + this.GetType().ToString();
                        return donen;
                }

                km.Parameters.Clear();
                km.Parameters.AddWithValue("@seri", seri);
                km.Parameters.AddWithValue("@sira", sira);
                // Unlike the receipt query, the document type is a parameter here, taken as the
                // integer value of evraktip.
                km.Parameters.AddWithValue("@tip", (int)evraktip);
                SqlDataAdapter daf123123 = new SqlDataAdapter(km);
                DataTable dtf123123 = new DataTable();
                DateTime tarih2123 = DateTime.Now.Date;

                daf123123.Fill(dtf123123);

                // Sum of cha_vergi1 to cha_vergi20, each multiplied by cha_d_kur, for every row.
                // It goes into mfd_kdvtutar.
                decimal fgenelkdvtoplamı = 0;
                int firmano = 0;
                string aciklama = "";
                decimal ftoplamtutar = 0;
                // Sum of cha_tevkifat_toplam across rows, without a rate factor. It is only tested
                // for being greater than 0, to switch on the withholding branches.
                decimal ftoplamtevkifat = 0;
                // Starting values of satirno for each kind of line: 0 for the cari line, 1 upward
                // for export-side lines, 10 upward for net and tax lines, 20 upward for
                // withholding lines and 40 upward for stock lines. Sorting by satirno therefore
                // writes them in that block order. A block with more than ten lines runs into the
                // next block's numbers, and the stable sort then keeps insertion order among equal
                // values.
                int kdvgidersatir = 1;
                int kdvgelirsatir = 0;
                int ciksatir = 40;
                int genelsatir = 10;
                int tevkifatsatir = 20;

                List<ZallaNix.MIKRO.CARI_HESAP_HAREKETLERI_MDL.Evrak> evraklar = new List<CARI_HESAP_HAREKETLERI_MDL.Evrak>();
                foreach (DataRow dr in dtf123123.Rows)
                {
                    CARI_HESAP_HAREKETLERI_MDL.Evrak ev = new CARI_HESAP_HAREKETLERI_MDL.Evrak();
                    ev.Read(km, o, dr[0]);
                    firmano = ev.cha.cha_firmano;
                    tarih2123 = ev.cha.cha_belge_tarih;
                    fgenelkdvtoplamı += ev.cha.cha_vergi1 * ev.cha.cha_d_kur;
                    fgenelkdvtoplamı += ev.cha.cha_vergi2 * ev.cha.cha_d_kur;
                    fgenelkdvtoplamı += ev.cha.cha_vergi3 * ev.cha.cha_d_kur;
                    fgenelkdvtoplamı += ev.cha.cha_vergi4 * ev.cha.cha_d_kur;
                    fgenelkdvtoplamı += ev.cha.cha_vergi5 * ev.cha.cha_d_kur;
                    fgenelkdvtoplamı += ev.cha.cha_vergi6 * ev.cha.cha_d_kur;
                    fgenelkdvtoplamı += ev.cha.cha_vergi7 * ev.cha.cha_d_kur;
                    fgenelkdvtoplamı += ev.cha.cha_vergi8 * ev.cha.cha_d_kur;
                    fgenelkdvtoplamı += ev.cha.cha_vergi9 * ev.cha.cha_d_kur;
                    fgenelkdvtoplamı += ev.cha.cha_vergi10 * ev.cha.cha_d_kur;
                    fgenelkdvtoplamı += ev.cha.cha_vergi11 * ev.cha.cha_d_kur;
                    fgenelkdvtoplamı += ev.cha.cha_vergi12 * ev.cha.cha_d_kur;
                    fgenelkdvtoplamı += ev.cha.cha_vergi13 * ev.cha.cha_d_kur;
                    fgenelkdvtoplamı += ev.cha.cha_vergi14 * ev.cha.cha_d_kur;
                    fgenelkdvtoplamı += ev.cha.cha_vergi15 * ev.cha.cha_d_kur;
                    fgenelkdvtoplamı += ev.cha.cha_vergi16 * ev.cha.cha_d_kur;
                    fgenelkdvtoplamı += ev.cha.cha_vergi17 * ev.cha.cha_d_kur;
                    fgenelkdvtoplamı += ev.cha.cha_vergi18 * ev.cha.cha_d_kur;
                    fgenelkdvtoplamı += ev.cha.cha_vergi19 * ev.cha.cha_d_kur;
                    fgenelkdvtoplamı += ev.cha.cha_vergi20 * ev.cha.cha_d_kur;
                    ftoplamtutar += ev.cha.cha_meblag * ev.cha.cha_d_kur;
                    ftoplamtevkifat += ev.cha.cha_tevkifat_toplam;

                    evraklar.Add(ev);
                }
                if (evraklar.Count == 0)
                {
                    donen.Basarili = false;
                    donen.Sonuc = "Kaydedilecek Satır Detayı Bulumadığı Evrak Kaydedilmedi!";
                    return donen;
                }
                decimal genel = 0;

                List<Fisler> muhFisLines = new List<Fisler>();
                VERGI_MUHASEBE_KODLARI mvkod = new VERGI_MUHASEBE_KODLARI();
                CARI_HESAPLAR cari = new CARI_HESAPLAR();
                // The cari master is read with cha_ciro_cari_kodu, not cha_kod. Its expanded
                // ledger code and artikel feed the #CMA# replacements and the detail row.
                cari.ReadData(km, evraklar[0].cha.cha_ciro_cari_kodu, o.session.erp.erpversiyon, okumaTipi.Serbest);
                cari.cari_muh_kod = cari.cari_muh_kod.Replace("#CMA#", cari.cari_muhartikeli);
                foreach (CARI_HESAP_HAREKETLERI_MDL.Evrak ev in evraklar)
                {
                    // Same document total as in the receipt method. It feeds only the final cari
                    // line.
                    if (ev.cha.cha_ticaret_turu == 2)
                    {
                        genel += ev.cha.cha_aratoplam * ev.cha.cha_d_kur;
                    }
                    else
                    {
                        genel += ev.cha.cha_meblag * ev.cha.cha_d_kur;
                    }
                    // Documents with stock movements are posted per sth line. The else branch
                    // posts documents without any from the cha row alone.
                    if (ev.sth.Count > 0)
                    {
                        foreach (STOK_HAREKETLERI_MDL.Evrak sth in ev.sth)
                        {
                            string hnkod = ""; decimal meblag2 = 0;
                            bool hesapkodvar = false;
                            // Declared inside the loop, so every stock line starts from its
                            // document's side, even though the withholding branch reassigns it.
                            bool tip = ev.cha.cha_tip == 0 ? false : true;
                            // Overwritten by each stock line, so the header text ends up with the
                            // description of the last stock line processed.
                            aciklama = TeldaRia.Tools.getstring(sth.sth.sth_aciklama);



                            // Chooses the stock account. With tip true, normal lines use
                            // sto_muh_kod and returns use sto_muh_satIadmuhkod. With tip false,
                            // normal lines use sto_muh_sat_muh_kod and returns use
                            // sto_muh_Iade_kod. With tip false and sth_disticaret_turu 2,
                            // sto_muh_sat_muh_kod is used even for returns.
                            if (tip)
                            {
                                hnkod = sth.sth.sth_normal_iade == 0 ? sth.sto.sto.sto_muh_kod : sth.sto.sto.sto_muh_satIadmuhkod;
                            }
                            else
                            {
                                if (sth.sth.sth_normal_iade == 0)
                                {
                                    hnkod = sth.sto.sto.sto_muh_sat_muh_kod;
                                }
                                else
                                {
                                    hnkod = sth.sto.sto.sto_muh_Iade_kod;
                                }
                                if (sth.sth.sth_disticaret_turu == 2)
                                {
                                    hnkod = sth.sto.sto.sto_muh_sat_muh_kod;
                                }
                            }
                            // #SOM# is replaced only when the document has srm entries, and then
                            // only with the first one's artikel. Otherwise the marker stays in the
                            // code and the account lookup at write time fails with the not-found
                            // message.
                            if (ev.srm.Count > 0)
                            {
                                hnkod = hnkod.Replace("#SOM#", ev.srm[0].som_MuhArtikeli);
                            }

                            hnkod = hnkod.Replace("#CMA#", cari.cari_muhartikeli);
                            // Net line amount in local currency: sth_tutar minus the six
                            // discounts, times sth_har_doviz_kuru unless sth_har_doviz_cinsi is 0.
                            // Example: tutar 100, iskonto1 10, currency 1 at rate 30 gives 2700.
                            meblag2 = (sth.sth.sth_tutar - sth.sth.sth_iskonto1 - sth.sth.sth_iskonto2 - sth.sth.sth_iskonto3 - sth.sth.sth_iskonto4 - sth.sth.sth_iskonto5 - sth.sth.sth_iskonto6) * (sth.sth.sth_har_doviz_cinsi == 0 ? 1 : sth.sth.sth_har_doviz_kuru);
                            // Stops at the first line with the same account and side, so each
                            // match is counted once.
                            foreach (Fisler f in muhFisLines)
                            {
                                if (f.Hesap == hnkod & f.Alacak == tip)
                                {
                                    f.Meblag0 += meblag2;
                                    f.Meblag1 += meblag2 / altdovkuru;
                                    f.Meblag2 += meblag2;
                                    // The quantity is accumulated in Meblag3, and Meblag4 to
                                    // Meblag6 are computed by Tools.Birimhesapla from the line's
                                    // Meblag3 for unit arguments 2, 3 and 4.
                                    f.Meblag3 += sth.sth.sth_miktar;
                                    f.Meblag4 += TeldaRia.Tools.Birimhesapla(km, sth.sto.sto.sto_kod, 1, f.Meblag3, 2);
                                    f.Meblag5 += TeldaRia.Tools.Birimhesapla(km, sth.sto.sto.sto_kod, 1, f.Meblag3, 3);
                                    f.Meblag6 += TeldaRia.Tools.Birimhesapla(km, sth.sto.sto.sto_kod, 1, f.Meblag3, 4);



                                    hesapkodvar = true;
                                    break;
                                }
                            }
                            if (hesapkodvar == false)
                            {
                                Fisler f1 = new Fisler();
                                f1.Hesap = hnkod;
                                f1.Alacak = tip;
                                f1.Meblag0 = meblag2;
                                f1.Meblag1 = meblag2 / altdovkuru;
                                f1.Meblag2 = meblag2;
                                f1.Meblag3 = sth.sth.sth_miktar;
                                f1.Meblag4 = TeldaRia.Tools.Birimhesapla(km, sth.sto.sto.sto_kod, 1, f1.Meblag3, 2);
                                f1.Meblag5 = TeldaRia.Tools.Birimhesapla(km, sth.sto.sto.sto_kod, 1, f1.Meblag3, 3);
                                f1.Meblag6 = TeldaRia.Tools.Birimhesapla(km, sth.sto.sto.sto_kod, 1, f1.Meblag3, 4);
                                f1.Proje = sth.sth.sth_proje_kodu;
                                f1.Srm = sth.sth.sth_stok_srm_merkezi;
                                f1.BelgeNo = ev.cha.cha_belge_no;
                                f1.BelgeTarihi = ev.cha.cha_belge_tarih;
                                f1.Seri = ev.cha.cha_evrakno_seri;
                                f1.Sıra = ev.cha.cha_evrakno_sira;
                                f1.TicariDBCno = ev.cha.cha_RECid_DBCno;
                                f1.Evraktipi = ev.cha.cha_evrak_tip;
                                f1.Ticaririecno = ev.cha.cha_RECid_RECno;
                                f1.TicariGuid = ev.cha.cha_Guid;
                                f1.Tip = ev.cha.cha_tip;
                                // Stock lines take numbers from 40 upward, so they are written
                                // after the cari, tax and withholding lines.
                                f1.satirno = ciksatir;
                                muhFisLines.Add(f1);
                                ciksatir++;
                            }




                            // Because | evaluates both sides, the block runs for every stock line
                            // except an export line (sth_disticaret_turu 2) on the tip true side.
                            if (sth.sth.sth_disticaret_turu != 2 | tip == false)
                            {
                                hesapkodvar = false;
                                // Loads the tax-account record matching the line's sth_vergi_pntr,
                                // the year of sth_tarih and sth_firmano into the shared mvkod.
                                // Later blocks read mvkod again, so they see whatever this lookup
                                // loaded.
                                km.CommandText = "Select * from VERGI_MUHASEBE_KODLARI with (NOLOCK) where vmk_kayitID =@vergipointer and vmk_maliyil = @maliyil  and vmk_firmano = @firmano";
                                km.CommandText = "Select * from VERGI_MUHASEBE_KODLARI with (NOLOCK) where vmk_kayitID =@vergipointer and vmk_maliyil = @maliyil  and vmk_firmano = @firmano";
                                km.Parameters.Clear();
                                km.Parameters.AddWithValue("@vergipointer", sth.sth.sth_vergi_pntr);
                                km.Parameters.AddWithValue("@maliyil", sth.sth.sth_tarih.Year);
                                km.Parameters.AddWithValue("@firmano", sth.sth.sth_firmano);
                                mvkod.ReadData(km, o.session.erp.erpversiyon);
                                // tip true takes vmk_indirilenkdvmuhkodu and false takes
                                // vmk_hesaplanankdvmuhkodu. For a return (sth_normal_iade 1) these
                                // are replaced by the satis or alis return codes just below.
                                if (tip)
                                    hnkod = mvkod.vmk_indirilenkdvmuhkodu;
                                else
                                    hnkod = mvkod.vmk_hesaplanankdvmuhkodu;
                                if (sth.sth.sth_normal_iade == 1)
                                {
                                    if (tip)
                                        hnkod = mvkod.vmk_satisiadekdvmuhkodu;
                                    else
                                        hnkod = mvkod.vmk_alisiadekdvmuhkodu;
                                }


                                if (ev.srm.Count > 0)
                                {
                                    hnkod = hnkod.Replace("#SOM#", ev.srm[0].som_MuhArtikeli);
                                }
                                // Only reached with tip false, so types 2, 8, 9 and 10 switch the
                                // account to vmk_satistevmuhkodut91, 102, 105 or 107. Any other
                                // type keeps the tax account chosen above.
                                if (sth.sth.sth_Tevkifat_turu > 0 & ftoplamtevkifat > 0 & tip == false)
                                {
                                    switch (sth.sth.sth_Tevkifat_turu)
                                    {
                                        case 2:
                                            if (tip)
                                            {
                                                hnkod = mvkod.vmk_alistevmuhkodut91;
                                            }
                                            else
                                            {
                                                hnkod = mvkod.vmk_satistevmuhkodut91;
                                            }
                                            break;
                                        case 8:
                                            if (tip)
                                            {
                                                hnkod = mvkod.vmk_alistevmuhkodut102;
                                            }
                                            else
                                            {
                                                hnkod = mvkod.vmk_satistevmuhkodut102;
                                            }
                                            break;
                                        case 9:
                                            if (tip)
                                            {
                                                hnkod = mvkod.vmk_alistevmuhkodut105;
                                            }
                                            else
                                            {
                                                hnkod = mvkod.vmk_satistevmuhkodut105;
                                            }
                                            break;
                                        case 10:
                                            if (tip)
                                            {
                                                hnkod = mvkod.vmk_alistevmuhkodut107;
                                            }
                                            else
                                            {
                                                hnkod = mvkod.vmk_satistevmuhkodut107;
                                            }
                                            break;

                                    }
                                }
                                // Tax amount of the stock line in local currency, using the same
                                // rate rule as the net amount.
                                meblag2 = (sth.sth.sth_vergi) * (sth.sth.sth_har_doviz_cinsi == 0 ? 1 : sth.sth.sth_har_doviz_kuru);
                                if (tip == false)
                                {
                                    // With tip false, only the part left after withholding stays
                                    // on this line. Examples: type 2 with 200 leaves 200 - 180 =
                                    // 20, type 1 with 300 leaves 100, and type 7 leaves 0. Type 1
                                    // with 100 leaves 33.33…, which is rounded to 2 places at
                                    // write time.
                                    switch (sth.sth.sth_Tevkifat_turu)
                                    {
                                        case 1:
                                            {
                                                meblag2 -= meblag2 / 3 * 2;
                                                break;
                                            }

                                        case 2:
                                            {
                                                meblag2 -= meblag2 / 10 * 9;
                                                break;
                                            }
                                        case 3:
                                            {
                                                meblag2 -= meblag2 / 2 * 1;
                                                break;
                                            }

                                        case 4:
                                            {
                                                meblag2 -= meblag2 / 3 * 1;
                                                break;
                                            }

                                        case 5:
                                            {
                                                meblag2 -= meblag2 / 6 * 1;
                                                break;
                                            }

                                        case 6:
                                            {
                                                meblag2 -= meblag2 / 5 * 4;
                                                break;
                                            }

                                        case 7:
                                            {
                                                meblag2 = 0;
                                                break;
                                            }

                                        case 8:
                                            {
                                                meblag2 -= meblag2 / 10 * 2;
                                                break;
                                            }

                                        case 9:
                                            {
                                                meblag2 -= meblag2 / 10 * 5;
                                                break;
                                            }

                                        case 10:
                                            {
                                                meblag2 -= meblag2 / 10 * 7;
                                                break;
                                            }

                                    }
                                }


                                // Merges into the first matching line, so tax for the same account
                                // and side from several stock lines is posted as one row.
                                foreach (Fisler f in muhFisLines)
                                {
                                    if (f.Hesap == hnkod & f.Alacak == tip)
                                    {
                                        f.Meblag0 += meblag2;
                                        f.Meblag1 += meblag2 / altdovkuru;
                                        f.Meblag2 += meblag2;
                                        f.Meblag3 += 0;
                                        f.Meblag4 += 0;
                                        f.Meblag5 += 0;
                                        f.Meblag6 += 0;
                                        hesapkodvar = true;
                                        break;
                                    }
                                }

                                if (hesapkodvar == false)
                                {
                                    Fisler f1 = new Fisler();
                                    f1.Hesap = hnkod;
                                    f1.Alacak = tip;
                                    f1.Meblag0 = meblag2;
                                    f1.Meblag1 = meblag2 / altdovkuru;
                                    f1.Meblag2 = meblag2;
                                    f1.Meblag3 = 0;
                                    f1.Meblag4 = 0;
                                    f1.Meblag5 = 0;
                                    f1.Meblag6 = 0;
                                    f1.Proje = sth.sth.sth_proje_kodu;
                                    f1.Srm = sth.sth.sth_stok_srm_merkezi;
                                    f1.BelgeNo = ev.cha.cha_belge_no;
                                    f1.BelgeTarihi = ev.cha.cha_belge_tarih;
                                    f1.Seri = ev.cha.cha_evrakno_seri;
                                    f1.Sıra = ev.cha.cha_evrakno_sira;
                                    f1.TicariDBCno = ev.cha.cha_RECid_DBCno;
                                    f1.Evraktipi = ev.cha.cha_evrak_tip;
                                    f1.Ticaririecno = ev.cha.cha_RECid_RECno;
                                    f1.TicariGuid = ev.cha.cha_Guid;
                                    f1.Tip = ev.cha.cha_tip;
                                    // Tax lines share the block from 10 upward with the net lines
                                    // of documents that have no stock.
                                    f1.satirno = genelsatir;
                                    muhFisLines.Add(f1);
                                    genelsatir++;
                                }

                            }
                            // Export line on the tip false side. It takes the full tax amount,
                            // with no withholding reduction, on the opposite side (!tip) under
                            // vmk_ihrackarskdvmuhkodu. tip false implies the tax block above ran,
                            // so mvkod was just loaded for this stock line.
                            if (sth.sth.sth_disticaret_turu == 2 & tip == false)
                            {
                                hesapkodvar = false;
                                hnkod = mvkod.vmk_ihrackarskdvmuhkodu;
                                meblag2 = (sth.sth.sth_vergi) * (sth.sth.sth_har_doviz_cinsi == 0 ? 1 : sth.sth.sth_har_doviz_kuru);
                                foreach (Fisler f in muhFisLines)
                                {
                                    // Matching compares with !tip, because export lines are stored
                                    // on the side opposite the document.
                                    if (f.Hesap == hnkod & f.Alacak == !tip)
                                    {
                                        f.Meblag0 += meblag2;
                                        f.Meblag1 += meblag2 / altdovkuru;
                                        f.Meblag2 += meblag2;
                                        f.Meblag3 += 0;
                                        f.Meblag4 += 0;
                                        f.Meblag5 += 0;
                                        f.Meblag6 += 0;
                                        hesapkodvar = true;
                                        break;
                                    }
                                }

                                if (hesapkodvar == false)
                                {
                                    Fisler f1 = new Fisler();
                                    f1.Hesap = hnkod;
                                    f1.Alacak = !tip;
                                    f1.Meblag0 = meblag2;
                                    f1.Meblag1 = meblag2 / altdovkuru;
                                    f1.Meblag2 = meblag2;
                                    f1.Meblag3 = 0;
                                    f1.Meblag4 = 0;
                                    f1.Meblag5 = 0;
                                    f1.Meblag6 = 0;
                                    f1.Proje = sth.sth.sth_proje_kodu;
                                    f1.Srm = sth.sth.sth_stok_srm_merkezi;
                                    f1.BelgeNo = ev.cha.cha_belge_no;
                                    f1.BelgeTarihi = ev.cha.cha_belge_tarih;
                                    f1.Seri = ev.cha.cha_evrakno_seri;
                                    f1.Sıra = ev.cha.cha_evrakno_sira;
                                    f1.TicariDBCno = ev.cha.cha_RECid_DBCno;
                                    f1.Evraktipi = ev.cha.cha_evrak_tip;
                                    f1.Ticaririecno = ev.cha.cha_RECid_RECno;
                                    f1.TicariGuid = ev.cha.cha_Guid;
                                    f1.Tip = ev.cha.cha_tip;
                                    // Export-side lines use the block from 1 upward, so they sort
                                    // right after the cari line.
                                    f1.satirno = kdvgidersatir;
                                    muhFisLines.Add(f1);
                                    kdvgidersatir++;
                                }

                            }
                            // Withholding on the tip true side. It runs only when the document
                            // total carries withholding and the line has a withholding type.
                            if ((sth.sth.sth_Tevkifat_turu > 0 & ftoplamtevkifat > 0) & tip == true)
                            {
                                hesapkodvar = false;
                                // Reloads mvkod for this line, because the tax block above is
                                // skipped for export lines on this side.
                                km.CommandText = "Select * from VERGI_MUHASEBE_KODLARI with (NOLOCK) where vmk_kayitID =@vergipointer and vmk_maliyil = @maliyil  and vmk_firmano = @firmano";
                                km.CommandText = "Select * from VERGI_MUHASEBE_KODLARI with (NOLOCK) where vmk_kayitID =@vergipointer and vmk_maliyil = @maliyil  and vmk_firmano = @firmano";
                                km.Parameters.Clear();
                                km.Parameters.AddWithValue("@vergipointer", sth.sth.sth_vergi_pntr);
                                km.Parameters.AddWithValue("@maliyil", sth.sth.sth_tarih.Year);
                                km.Parameters.AddWithValue("@firmano", sth.sth.sth_firmano);
                                mvkod.ReadData(km, o.session.erp.erpversiyon);
                                if (tip)
                                    hnkod = mvkod.vmk_indirilenkdvmuhkodu;
                                else
                                    hnkod = mvkod.vmk_hesaplanankdvmuhkodu;
                                if (sth.sth.sth_normal_iade == 1)
                                {
                                    if (tip)
                                        hnkod = mvkod.vmk_satisiadekdvmuhkodu;
                                    else
                                        hnkod = mvkod.vmk_alisiadekdvmuhkodu;
                                }



                                // Only four withholding types choose a dedicated account, and with
                                // tip true here these are the vmk_alistevmuhkodut91, 102, 105 and
                                // 107 codes. Every other type keeps the tax or return account
                                // chosen just above.
                                switch ((TevkifatTurleri)sth.sth.sth_Tevkifat_turu)
                                {
                                    case TevkifatTurleri.TamTevkifatSatici:
                                        {
                                            break;
                                        }

                                    case TevkifatTurleri.YuzdeKirkSaticiUzerinde91:
                                        {
                                            if (tip)
                                            {
                                                hnkod = mvkod.vmk_alistevmuhkodut91;
                                            }
                                            else
                                            {
                                                hnkod = mvkod.vmk_satistevmuhkodut91;
                                            }
                                            break;
                                        }

                                    case TevkifatTurleri.BagVeYabanciArastirmaYurtdisi60:
                                        {
                                            break;
                                        }

                                    case TevkifatTurleri.Bagimsiz10Kisi20Yuzde:
                                        {
                                            break;
                                        }
                                    case TevkifatTurleri.KISMI50505:
                                        {
                                            break;
                                        }

                                    case TevkifatTurleri.YuzdeSeksenTevkifatKodu:
                                        {
                                            break;
                                        }

                                    case TevkifatTurleri.GerciklestirilemeyenYapim:
                                        {
                                            break;
                                        }

                                    case TevkifatTurleri.YuzdeYirmiHizmetlerinde8:
                                        {
                                            if (tip)
                                            {
                                                hnkod = mvkod.vmk_alistevmuhkodut102;
                                            }
                                            else
                                            {
                                                hnkod = mvkod.vmk_satistevmuhkodut102;
                                            }
                                            break;
                                        }
                                    case TevkifatTurleri.YuzdeElliHizmetlerinde9:
                                        {
                                            if (tip)
                                            {
                                                hnkod = mvkod.vmk_alistevmuhkodut105;
                                            }
                                            else
                                            {
                                                hnkod = mvkod.vmk_satistevmuhkodut105;
                                            }
                                            break;
                                        }
                                    case TevkifatTurleri.YuzdeYetmisTevkifatKodu:
                                        {
                                            if (tip)
                                            {
                                                hnkod = mvkod.vmk_alistevmuhkodut107;
                                            }
                                            else
                                            {
                                                hnkod = mvkod.vmk_satistevmuhkodut107;
                                            }
                                            break;
                                        }
                                }
                                // Resets the side from the first document: cha_tip 0 gives true
                                // and anything else gives false. When that document's cha_tip
                                // matches the current one, the withheld part is therefore posted
                                // opposite the tax line.
                                tip = evraklar[0].cha.cha_tip == 0 ? true : false;

                                // Withheld share, taken from sth_vergi alone with no
                                // sth_har_doviz_kuru factor. Examples: type 8 with 100 gives 20,
                                // type 2 with 100 gives 90, and type 7 gives the whole tax.
                                switch (sth.sth.sth_Tevkifat_turu)
                                {
                                    case 1:
                                        {
                                            meblag2 = sth.sth.sth_vergi / 3 * 2;
                                            break;
                                        }

                                    case 2:
                                        {
                                            meblag2 = sth.sth.sth_vergi / 10 * 9;
                                            break;
                                        }

                                    case 3:
                                        {
                                            meblag2 = sth.sth.sth_vergi / 2 * 1;
                                            break;
                                        }

                                    case 4:
                                        {
                                            meblag2 = sth.sth.sth_vergi / 3 * 1;
                                            break;
                                        }

                                    case 5:
                                        {
                                            meblag2 = sth.sth.sth_vergi / 6 * 1;
                                            break;
                                        }

                                    case 6:
                                        {
                                            meblag2 = sth.sth.sth_vergi / 5 * 4;
                                            break;
                                        }

                                    case 7:
                                        {
                                            meblag2 = sth.sth.sth_vergi;
                                            break;
                                        }

                                    case 8:
                                        {
                                            meblag2 = sth.sth.sth_vergi / 10 * 2;
                                            break;
                                        }

                                    case 9:
                                        {
                                            meblag2 = sth.sth.sth_vergi / 10 * 5;
                                            break;
                                        }

                                    case 10:
                                        {
                                            meblag2 = sth.sth.sth_vergi / 10 * 7;
                                            break;
                                        }
                                }
                                foreach (Fisler f in muhFisLines)
                                {
                                    if (f.Hesap == hnkod & f.Alacak == tip)
                                    {
                                        f.Meblag0 += meblag2;
                                        f.Meblag1 += meblag2 / altdovkuru;
                                        f.Meblag2 += meblag2;
                                        f.Meblag3 += 0;
                                        f.Meblag4 += 0;
                                        f.Meblag5 += 0;
                                        f.Meblag6 += 0;
                                        hesapkodvar = true;
                                        break;
                                    }
                                }

                                if (hesapkodvar == false)
                                {
                                    Fisler f1 = new Fisler();
                                    f1.Hesap = hnkod;
                                    f1.Alacak = tip;
                                    f1.Meblag0 = meblag2;
                                    f1.Meblag1 = meblag2 / altdovkuru;
                                    f1.Meblag2 = meblag2;
                                    f1.Meblag3 = 0;
                                    f1.Meblag4 = 0;
                                    f1.Meblag5 = 0;
                                    f1.Meblag6 = 0;
                                    f1.Proje = sth.sth.sth_proje_kodu;
                                    f1.Srm = sth.sth.sth_stok_srm_merkezi;
                                    f1.BelgeNo = ev.cha.cha_belge_no;
                                    f1.BelgeTarihi = ev.cha.cha_belge_tarih;
                                    f1.Seri = ev.cha.cha_evrakno_seri;
                                    f1.Sıra = ev.cha.cha_evrakno_sira;
                                    f1.TicariDBCno = ev.cha.cha_RECid_DBCno;
                                    f1.Evraktipi = ev.cha.cha_evrak_tip;
                                    f1.Ticaririecno = ev.cha.cha_RECid_RECno;
                                    f1.TicariGuid = ev.cha.cha_Guid;
                                    f1.Tip = ev.cha.cha_tip;
                                    // Withholding lines take numbers from 20 upward.
                                    f1.satirno = tevkifatsatir;
                                    muhFisLines.Add(f1);
                                    tevkifatsatir++;
                                }

                            }
                        }
                    }
                    else
                    {
                        // Path for documents without stock lines. It posts the net amount to the
                        // kasa/hizmet target's account and the selected tax to the tax account.
                        bool tip = ev.cha.cha_tip == 0 ? false : true;
                        string hesapkod = ""; decimal meblag = 0;
                        bool hesapkodvarmı = false;

                        switch ((Cari_Cins)ev.cha.cha_kasa_hizmet)
                        {
                            case Cari_Cins.Musteri:
                                CARI_HESAPLAR cr = new CARI_HESAPLAR();
                                cr.ReadData(km, ev.cha.cha_kasa_hizkod, o.session.erp.erpversiyon, okumaTipi.Serbest);
                                hesapkod = cr.cari_muh_kod.Replace("#CMA#", cr.cari_muhartikeli);
                                break;
                            case Cari_Cins.Personel:
                                CARI_PERSONEL_TANIMLARI tr = new CARI_PERSONEL_TANIMLARI();
                                tr.ReadData(km, ev.cha.cha_kasa_hizkod, o.session.erp.erpversiyon, okumaTipi.Serbest);
                                hesapkod = tr.cari_per_muhkod0;
                                break;
                            case Cari_Cins.BankaHesabı:
                                BANKALAR b = new BANKALAR();
                                b.ReadData(km, ev.cha.cha_kasa_hizkod, o.session.erp.erpversiyon, okumaTipi.Serbest);
                                // For a bank target this method uses ban_muh_kod.
                                hesapkod = b.ban_muh_kod;
                                break;
                            case Cari_Cins.Hizmet:
                                HIZMET_HESAPLARI h = new HIZMET_HESAPLARI();
                                h.ReadData(km, ev.cha.cha_kasa_hizkod, o.session.erp.erpversiyon, okumaTipi.Serbest);
                                if (ev.cha.cha_tip == 0)
                                    hesapkod = ev.cha.cha_normal_Iade == 0 ? h.hiz_sat_muh_kod : h.hiz_sat_muh_kod;
                                else
                                    hesapkod = ev.cha.cha_normal_Iade == 0 ? h.hiz_muh_aIiskmuhkod : h.hiz_sat_iade_muh_kod;
                                break;
                            case Cari_Cins.Kasa:
                                KASALAR k = new KASALAR();
                                k.ReadData(km, ev.cha.cha_kasa_hizkod, o.session.erp.erpversiyon, okumaTipi.Serbest);
                                // Unlike the receipt method, no name-lookup argument is set for
                                // Kasa here, because no per-line text is built.
                                hesapkod = k.kas_muh_kod;
                                break;
                            case Cari_Cins.Masraf:
                                MASRAF_HESAPLARI m = new MASRAF_HESAPLARI();
                                m.ReadData(km, ev.cha.cha_kasa_hizkod, o.session.erp.erpversiyon, okumaTipi.Serbest);
                                if (ev.cha.cha_tip == 0)
                                    hesapkod = ev.cha.cha_normal_Iade == 0 ? m.his_muhkod : m.his_muhkod;
                                else
                                    hesapkod = ev.cha.cha_normal_Iade == 0 ? m.his_muh_aIiskmuhkod : m.his_muh_aIiskmuhkod;
                                if (hesapkod == "")
                                    hesapkod = m.his_muhkod;
                                break;
                            case Cari_Cins.MuhasebeHesabı:
                                MUHASEBE_HESAP_PLANI mh = new MUHASEBE_HESAP_PLANI();
                                mh.ReadData(km, ev.cha.cha_kasa_hizkod, o.session.erp.erpversiyon, okumaTipi.Serbest);
                                hesapkod = mh.muh_hesap_kod;
                                break;
                            case Cari_Cins.Vezne:
                                PERSONELLER p = new PERSONELLER();
                                p.ReadData(km, ev.cha.cha_kasa_hizkod, o.session.erp.erpversiyon, okumaTipi.Serbest);
                                hesapkod = p.per_muh_kod;
                                break;
                            case Cari_Cins.Demirbaş:
                                DEMIRBASLAR d = new DEMIRBASLAR();
                                d.ReadData(km, ev.cha.cha_kasa_hizkod, o.session.erp.erpversiyon, okumaTipi.Serbest);
                                hesapkod = d.dem_muh_kodu;
                                break;
                            case Cari_Cins.İthalatDosyası:
                                ITHALAT_DOSYALARI i = new ITHALAT_DOSYALARI();
                                i.ReadData(km, ev.cha.cha_kasa_hizkod, o.session.erp.erpversiyon, okumaTipi.Serbest);
                                hesapkod = i.ith_MuhKodu_1;
                                break;
                        }
                        // Net amount: cha_meblag minus cha_vergi1 to cha_vergi20, times cha_d_kur.
                        // Example: 236 with cha_vergi1 36 at rate 1 gives 200.
                        meblag = ((ev.cha.cha_meblag - ev.cha.cha_vergi1 - ev.cha.cha_vergi2 - ev.cha.cha_vergi3 - ev.cha.cha_vergi4 - ev.cha.cha_vergi5 - ev.cha.cha_vergi6 - ev.cha.cha_vergi7 - ev.cha.cha_vergi8 - ev.cha.cha_vergi9 - ev.cha.cha_vergi10 - ev.cha.cha_vergi11 - ev.cha.cha_vergi12 - ev.cha.cha_vergi13 - ev.cha.cha_vergi14 - ev.cha.cha_vergi15 - ev.cha.cha_vergi16 - ev.cha.cha_vergi17 - ev.cha.cha_vergi18 - ev.cha.cha_vergi19 - ev.cha.cha_vergi20) * ev.cha.cha_d_kur);
                        // No break here, so every line already in the list with this account and
                        // side receives the amount.
                        foreach (Fisler f in muhFisLines)
                        {
                            if (f.Hesap == hesapkod & f.Alacak == tip)
                            {
                                hesapkodvarmı = true;
                                f.Meblag0 += meblag;
                                f.Meblag1 += meblag / altdovkuru;
                                f.Meblag2 += meblag;
                                f.Meblag3 += 0;
                                f.Meblag4 += 0;
                                f.Meblag5 += 0;
                                f.Meblag6 += 0;
                            }
                        }

                        if (hesapkodvarmı == false)
                        {
                            Fisler f1 = new Fisler();
                            f1.Hesap = hesapkod;
                            f1.Alacak = tip;
                            f1.Meblag0 = meblag;
                            f1.Meblag1 = meblag / altdovkuru;
                            f1.Meblag2 = meblag;
                            f1.Meblag3 = 0;
                            f1.Meblag4 = 0;
                            f1.Meblag5 = 0;
                            f1.Meblag6 = 0;
                            f1.Proje = ev.cha.cha_projekodu;
                            f1.Srm = ev.cha.cha_srmrkkodu;
                            f1.BelgeNo = ev.cha.cha_belge_no;
                            f1.BelgeTarihi = ev.cha.cha_belge_tarih;
                            f1.Seri = ev.cha.cha_evrakno_seri;
                            f1.Sıra = ev.cha.cha_evrakno_sira;
                            f1.TicariDBCno = ev.cha.cha_RECid_DBCno;
                            f1.Evraktipi = ev.cha.cha_evrak_tip;
                            f1.Ticaririecno = ev.cha.cha_RECid_RECno;
                            f1.TicariGuid = ev.cha.cha_Guid;
                            f1.Tip = ev.cha.cha_tip;
                            f1.satirno = genelsatir;
                            muhFisLines.Add(f1);
                            genelsatir++;
                        }






                        // Tax record lookup keyed by cha_vergipntr, the year of cha_tarihi and
                        // cha_firmano.
                        hesapkodvarmı = false;
                        km.CommandText = "Select * from VERGI_MUHASEBE_KODLARI with (NOLOCK) where vmk_kayitID =@vergipointer and vmk_maliyil = @maliyil  and vmk_firmano = @firmano";
                        km.CommandText = "Select * from VERGI_MUHASEBE_KODLARI with (NOLOCK) where vmk_kayitID =@vergipointer and vmk_maliyil = @maliyil  and vmk_firmano = @firmano";
                        km.Parameters.Clear();
                        km.Parameters.AddWithValue("@vergipointer", ev.cha.cha_vergipntr);
                        km.Parameters.AddWithValue("@maliyil", ev.cha.cha_tarihi.Year);
                        km.Parameters.AddWithValue("@firmano", ev.cha.cha_firmano);
                        mvkod.ReadData(km, o.session.erp.erpversiyon);



                        // The tax line always uses vmk_indirilenkdvmuhkodu on this path, whatever
                        // the side or return flag.
                        hesapkod = mvkod.vmk_indirilenkdvmuhkodu;





                        // cha_vergipntr picks which of the twenty tax fields is posted. Example:
                        // pointer 3 with cha_vergi3 18 and cha_d_kur 2 posts 36.
                        switch (ev.cha.cha_vergipntr)
                        {
                            case 1:
                                meblag = ev.cha.cha_vergi1;
                                break;
                            case 2:
                                meblag = ev.cha.cha_vergi2;
                                break;
                            case 3:
                                meblag = ev.cha.cha_vergi3;
                                break;
                            case 4:
                                meblag = ev.cha.cha_vergi4;
                                break;
                            case 5:
                                meblag = ev.cha.cha_vergi5;
                                break;
                            case 6:
                                meblag = ev.cha.cha_vergi6;
                                break;
                            case 7:
                                meblag = ev.cha.cha_vergi7;
                                break;
                            case 8:
                                meblag = ev.cha.cha_vergi8;
                                break;
                            case 9:
                                meblag = ev.cha.cha_vergi9;
                                break;
                            case 10:
                                meblag = ev.cha.cha_vergi10;
                                break;
                            case 11:
                                meblag = ev.cha.cha_vergi11;
                                break;
                            case 12:
                                meblag = ev.cha.cha_vergi12;
                                break;
                            case 13:
                                meblag = ev.cha.cha_vergi13;
                                break;
                            case 14:
                                meblag = ev.cha.cha_vergi14;
                                break;
                            case 15:
                                meblag = ev.cha.cha_vergi15;
                                break;
                            case 16:
                                meblag = ev.cha.cha_vergi16;
                                break;
                            case 17:
                                meblag = ev.cha.cha_vergi17;
                                break;
                            case 18:
                                meblag = ev.cha.cha_vergi18;
                                break;
                            case 19:
                                meblag = ev.cha.cha_vergi19;
                                break;
                            case 20:
                                meblag = ev.cha.cha_vergi20;
                                break;
                        }
                        meblag *= ev.cha.cha_d_kur;
                        foreach (Fisler f in muhFisLines)
                        {
                            if (f.Hesap == hesapkod & f.Alacak == tip)
                            {
                                f.Meblag0 += meblag;
                                f.Meblag1 += meblag / altdovkuru;
                                f.Meblag2 += meblag;
                                f.Meblag3 += 0;
                                f.Meblag4 += 0;
                                f.Meblag5 += 0;
                                f.Meblag6 += 0;
                                hesapkodvarmı = true;
                                break;
                            }
                        }

                        if (hesapkodvarmı == false)
                        {
                            Fisler f1 = new Fisler();
                            f1.Hesap = hesapkod;
                            f1.Alacak = tip;
                            f1.Meblag0 = meblag;
                            f1.Meblag1 = meblag / altdovkuru;
                            f1.Meblag2 = meblag;
                            f1.Meblag3 = 0;
                            f1.Meblag4 = 0;
                            f1.Meblag5 = 0;
                            f1.Meblag6 = 0;
                            f1.Proje = ev.cha.cha_projekodu;
                            f1.Srm = ev.cha.cha_srmrkkodu;
                            f1.BelgeNo = ev.cha.cha_belge_no;
                            f1.BelgeTarihi = ev.cha.cha_belge_tarih;
                            f1.Seri = ev.cha.cha_evrakno_seri;
                            f1.Sıra = ev.cha.cha_evrakno_sira;
                            f1.TicariDBCno = ev.cha.cha_RECid_DBCno;
                            f1.Evraktipi = ev.cha.cha_evrak_tip;
                            f1.Ticaririecno = ev.cha.cha_RECid_RECno;
                            f1.TicariGuid = ev.cha.cha_Guid;
                            f1.Tip = ev.cha.cha_tip;
                            // The tax line on this path takes the next number in the withholding
                            // block from 20 upward.
                            f1.satirno = tevkifatsatir;
                            muhFisLines.Add(f1);
                            tevkifatsatir++;
                        }



                    }
                }


                // Cari line for the whole document, built after all other lines but given satirno
                // 0 so it is written first. When the first row's cha_cari_cins is 4, the account
                // is the kasa's kas_muh_kod, with #CMA# taken from the cari read earlier.
                Fisler fcari = new Fisler();
                if (evraklar[0].cha.cha_cari_cins == 4)
                {
                    KASALAR ka = new KASALAR();
                    ka.ReadData(km, evraklar[0].cha.cha_kod, o.session.erp.erpversiyon, okumaTipi.Serbest);
                    fcari.Hesap = ka.kas_muh_kod.Replace("#CMA#", cari.cari_muhartikeli);
                }
                else
                {
                    fcari.Hesap = cari.cari_muh_kod.Replace("#CMA#", cari.cari_muhartikeli);
                }

                // The cari line uses the same side rule as in the receipt method: Alacak when the
                // first row's cha_tip is 0.
                fcari.Alacak = evraklar[0].cha.cha_tip == 0 ? true : false;
                fcari.BelgeNo = evraklar[0].cha.cha_belge_no;
                fcari.BelgeTarihi = evraklar[0].cha.cha_belge_tarih;
                fcari.Evraktipi = evraklar[0].cha.cha_evrak_tip;
                fcari.Meblag0 = genel;
                fcari.Meblag1 = genel / altdovkuru;
                fcari.Meblag2 = genel;
                fcari.Meblag3 = 0;
                fcari.Meblag4 = 0;
                fcari.Meblag5 = 0;
                fcari.Meblag6 = 0;
                fcari.Proje = evraklar[0].cha.cha_projekodu;
                fcari.Seri = evraklar[0].cha.cha_evrakno_seri;
                fcari.Sıra = evraklar[0].cha.cha_evrakno_sira;
                fcari.Srm = evraklar[0].cha.cha_srmrkkodu;
                fcari.TicariDBCno = evraklar[0].cha.cha_RECid_DBCno;
                fcari.Ticaririecno = evraklar[0].cha.cha_RECid_RECno;
                fcari.TicariGuid = evraklar[0].cha.cha_Guid;
                fcari.Tip = evraklar[0].cha.cha_tip;
                fcari.satirno = kdvgelirsatir;
                muhFisLines.Add(fcari);

                MUHASEBE_FISLERI mfis = new MUHASEBE_FISLERI();
                mfis.Temizle();
                // The name lookup is not wrapped here. An error reaches the outer catch and the
                // posting stops before any voucher row is written.
                km.CommandText = "select dbo.fn_CarininIsminiBul(@cins,@kod)";
                km.Parameters.Clear();
                km.Parameters.AddWithValue("@cins", evraklar[0].cha.cha_cari_cins);
                km.Parameters.AddWithValue("@kod", evraklar[0].cha.cha_kod);
                string cha_tipi = TeldaRia.Tools.getstring(km.ExecuteScalar());

                // Header text "<short type> : seri-sira/<date>/<belge_no>/<name>", with the last
                // stock description appended when present. ToShortDateString follows the current
                // culture. The text is then cut to 127 characters.
                km.CommandText = "select dbo.fn_CariHarEvrTipKisa(" + TeldaRia.Tools.Tamsayi(evraktip) + ")";
                km.Parameters.Clear();
                if (string.IsNullOrEmpty(aciklama))
                    mfis.fis_aciklama1 = km.ExecuteScalar() + " : " + seri + "-" + sira + "/" + evraklar[0].cha.cha_belge_tarih.ToShortDateString() + "/" + evraklar[0].cha.cha_belge_no + "/" + cha_tipi;
                else
                    mfis.fis_aciklama1 = km.ExecuteScalar() + " : " + seri + "-" + sira + "/" + evraklar[0].cha.cha_belge_tarih.ToShortDateString() + "/" + evraklar[0].cha.cha_belge_no + "/" + cha_tipi + "/" + aciklama;
                if (mfis.fis_aciklama1.Length > 127)
                    mfis.fis_aciklama1 = mfis.fis_aciklama1.Substring(0, 127);
                mfis.fis_aktif_pasif = 0;
                mfis.fis_checksum = 0;
                mfis.fis_create_date = DateTime.Now;
                mfis.fis_create_user = o.session.erp.erpuserno;
                mfis.fis_degisti = false;
                mfis.fis_evrak_DBCno = 0;
                mfis.fis_fileid = 2;
                mfis.fis_firmano = evraklar[0].cha.cha_firmano;
                mfis.fis_fmahsup_tipi = 0;
                mfis.fis_fozelmahkod = "";
                mfis.fis_grupkodu = "";
                mfis.fis_hidden = false;
                mfis.fis_iptal = false;
                mfis.fis_kilitli = false;
                mfis.fis_kurfarkifl = false;
                mfis.fis_lastup_date = DateTime.Now;
                mfis.fis_lastup_user = o.session.erp.erpuserno;
                mfis.fis_RECid_DBCno = 0;
                mfis.fis_katagori = 0;
                mfis.fis_maliyil = evraklar[0].cha.cha_tarihi.Year;
                mfis.fis_tarih = evraklar[0].cha.cha_tarihi;
                if (fissirano > 0)
                {
                    mfis.fis_sira_no = fissirano;
                }
                else
                {
                    // fis_katagori is set to 0 just above, so the plain maximum-plus-one branch is
                    // the one that runs.
                    if (mfis.fis_katagori > 0)
                    {
                        km.CommandText = "select isnull(max(fis_sira_no),0) from MUHASEBE_FISLERI with(nolock) where fis_tarih=@fis_tarih and fis_maliyil=@fis_maliyil and (@kategori=0 or (fis_sira_no>@kategori and fis_sira_no<@kategori+1000))";
                        km.Parameters.Clear();
                        km.Parameters.AddWithValue("@fis_tarih", mfis.fis_tarih);
                        km.Parameters.AddWithValue("@fis_maliyil", mfis.fis_maliyil);
                        km.Parameters.AddWithValue("@kategori", mfis.fis_katagori);
                        mfis.fis_sira_no = TeldaRia.Tools.Tamsayi(km.ExecuteScalar());
                        if (mfis.fis_sira_no == 0)
                        {
                            mfis.fis_sira_no = mfis.fis_katagori + 1;
                        }
                        else
                        {
                        }
                    }
                    else
                    {
                        km.CommandText = "select isnull(max(fis_sira_no),0) from MUHASEBE_FISLERI with(nolock) where fis_tarih=@fis_tarih and fis_maliyil=@fis_maliyil";
                        km.Parameters.Clear();
                        km.Parameters.AddWithValue("@fis_tarih", mfis.fis_tarih);
                        km.Parameters.AddWithValue("@fis_maliyil", mfis.fis_maliyil);
                        mfis.fis_sira_no = TeldaRia.Tools.Tamsayi(km.ExecuteScalar()) + 1;
                    }

                }
                mfis.fis_special1 = "";
                mfis.fis_special2 = "";
                mfis.fis_special3 = "";
                // Stores the first row's cha_tarihi as an eight-digit yyyyMMdd integer.
                mfis.fis_SpecRECno = TeldaRia.Tools.Tamsayi(evraklar[0].cha.cha_tarihi.ToString("yyyyMMdd"));

                mfis.fis_subeno = evraklar[0].cha.cha_subeno;
                mfis.fis_tur = 0;
                // One journal number for the whole voucher, fetched before any of its rows exist.
                mfis.fis_yevmiye_no = Yevmiyeno(km, mfis.fis_sira_no, mfis.fis_tarih, mfis.fis_maliyil, firmano);
                mfis.fis_ticari_tip = 2;
                // OrderBy is stable, so lines with equal satirno keep the order in which they were
                // added.
                foreach (Fisler f in muhFisLines.OrderBy(sx => sx.satirno))
                {
                    if (f.Meblag0 == 0)
                    {
                        continue;
                    }
                    MUHASEBE_HESAP_PLANI hp = new MUHASEBE_HESAP_PLANI();
                    hp.Temizle();
                    // Every account must exist in MUHASEBE_HESAP_PLANI. The first missing one
                    // stops the posting with its code in the message, and rows already inserted
                    // remain.
                    if (hp.ReadData(km, f.Hesap, o.session.erp.erpversiyon, okumaTipi.Serbest).Basarili == false)
                    {
                        donen.Basarili = false;
                        donen.Sonuc = f.Hesap + " Muhasebe Hesap Planı Bulunamadı!";
                        return donen;
                    }

                    mfis.fis_hesap_kod = f.Hesap;
                    mfis.fis_tic_belgeno = f.BelgeNo;
                    mfis.fis_tic_belgetarihi = f.BelgeTarihi;
                    mfis.fis_ticari_evraktip = (byte)f.Evraktipi;
                    // Here every amount is signed and rounded to 2 decimals. Example: Meblag0
                    // 66.666… on the false side is written as -66.67.
                    mfis.fis_meblag0 = Math.Round(((f.Alacak ? 1 : -1) * f.Meblag0), 2);
                    mfis.fis_meblag1 = Math.Round(((f.Alacak ? 1 : -1) * f.Meblag1), 2);
                    mfis.fis_meblag2 = Math.Round(((f.Alacak ? 1 : -1) * f.Meblag2), 2);
                    mfis.fis_meblag3 = Math.Round(((f.Alacak ? 1 : -1) * f.Meblag3), 2);
                    mfis.fis_meblag4 = Math.Round(((f.Alacak ? 1 : -1) * f.Meblag4), 2);
                    mfis.fis_meblag5 = Math.Round(((f.Alacak ? 1 : -1) * f.Meblag5), 2);
                    mfis.fis_meblag6 = Math.Round(((f.Alacak ? 1 : -1) * f.Meblag6), 2);
                    mfis.fis_proje_kodu = f.Proje;
                    mfis.fis_tic_evrak_seri = f.Seri;
                    mfis.fis_tic_evrak_sira = f.Sıra;
                    mfis.fis_sorumluluk_kodu = f.Srm;
                    mfis.fis_ticari_DBCno = f.TicariDBCno;
                    mfis.fis_ticari_RECno = f.Ticaririecno;
                    mfis.fis_ticari_uid = f.TicariGuid;
                    mfis.fis_firmano = firmano;
                    mfis.fis_RECid_RECno = o.GetRandomRECidRECno();
                    // Satirno is asked again before each insert, so the numbering follows the rows
                    // actually stored.
                    mfis.fis_satir_no = Satirno(km, mfis.fis_sira_no, mfis.fis_tarih, mfis.fis_maliyil, firmano);
                    mfis.fis_Guid = Guid.NewGuid();
                    donen = mfis.Insert(km, o);

                    if (donen.Basarili == false)
                    {
                        return donen;
                    }
                    mfis.fis_satir_no++;

                }
                // Back-stamps the source rows. v14 and v15 match on the RECid pair left in mfis by
                // the last written line. v16 matches the cha rows by seri, sira and type, and the
                // stock rows by sth_fat_uid equal to that line's fis_ticari_uid.
                switch (o.session.erp.erpversiyon)
                {
                    case TeldaRia.enumarations.ErpVersions.v14:
                    case TeldaRia.enumarations.ErpVersions.v15:
                        km.CommandText = "Update CARI_HESAP_HAREKETLERI set cha_fis_tarih = @tarih, cha_fis_sirano = @fisno where cha_RECid_DBCno = @dbc and cha_RECid_RECno = @rec";
                        km.Parameters.Clear();
                        km.Parameters.AddWithValue("@tarih", mfis.fis_tarih);
                        km.Parameters.AddWithValue("@fisno", mfis.fis_sira_no);
                        km.Parameters.AddWithValue("@rec", mfis.fis_ticari_RECno);
                        km.Parameters.AddWithValue("@dbc", mfis.fis_ticari_DBCno);
                        try { km.ExecuteNonQuery(); }
                        catch (Exception cha99) { donen.Basarili = false; donen.Sonuc = cha99.ToString(); return donen; }
                        km.CommandText = "Update STOK_HAREKETLERI set sth_fis_tarihi  =@tarih,sth_fis_sirano =@fisno where sth_fat_recid_dbcno = @dbc and sth_fat_recid_recno = @rec";
                        km.Parameters.Clear();
                        km.Parameters.AddWithValue("@tarih", mfis.fis_tarih);
                        km.Parameters.AddWithValue("@fisno", mfis.fis_sira_no);
                        km.Parameters.AddWithValue("@rec", mfis.fis_ticari_RECno);
                        km.Parameters.AddWithValue("@dbc", mfis.fis_ticari_DBCno);
                        try { km.ExecuteNonQuery(); }
                        catch (Exception sth48) { donen.Basarili = false; donen.Sonuc = sth48.ToString(); return donen; }
                        break;
                    case TeldaRia.enumarations.ErpVersions.v16:
                        km.CommandText = "Update CARI_HESAP_HAREKETLERI set cha_fis_tarih = @tarih, cha_fis_sirano = @fisno where cha_evrakno_seri=@seri and cha_evrakno_sira=@sira and cha_evrak_tip=@tip";
                        km.Parameters.Clear();
                        km.Parameters.AddWithValue("@tarih", mfis.fis_tarih);
                        km.Parameters.AddWithValue("@fisno", mfis.fis_sira_no);
                        km.Parameters.AddWithValue("@seri", seri);
                        km.Parameters.AddWithValue("@sira", sira);
                        km.Parameters.AddWithValue("@tip", (int)evraktip);
                        try { km.ExecuteNonQuery(); }
                        catch (Exception cha99) { donen.Basarili = false; donen.Sonuc = cha99.ToString(); return donen; }
                        km.CommandText = "Update STOK_HAREKETLERI set sth_fis_tarihi  =@tarih,sth_fis_sirano =@fisno where sth_fat_uid = @guid";
                        km.Parameters.Clear();
                        km.Parameters.AddWithValue("@tarih", mfis.fis_tarih);
                        km.Parameters.AddWithValue("@fisno", mfis.fis_sira_no);
                        km.Parameters.AddWithValue("@guid", mfis.fis_ticari_uid);
                        try { km.ExecuteNonQuery(); }
                        catch (Exception sth48) { donen.Basarili = false; donen.Sonuc = sth48.ToString(); return donen; }
                        break;

                }
                MUHASEBE_FIS_DETAYLARI fd = new MUHASEBE_FIS_DETAYLARI();
                // Deletes before inserting, so a document posted again keeps a single detail row.
                km.CommandText = "Delete from MUHASEBE_FIS_DETAYLARI where mfd_evraktip = @tip and mfd_ticari_tip = 2 and mfd_evrak_seri = @seri and mfd_evrak_sira = @sira ";
                km.Parameters.Clear();
                km.Parameters.AddWithValue("@tip", (byte)(int)evraktip);
                km.Parameters.AddWithValue("@seri", seri);
                km.Parameters.AddWithValue("@sira", sira);
                km.ExecuteNonQuery();
                fd.Temizle();
                fd.mfd_create_date = DateTime.Now;
                fd.mfd_create_user = o.session.erp.erpuserno;
                fd.mfd_lastup_date = DateTime.Now;
                fd.mfd_lastup_user = o.session.erp.erpuserno;
                fd.mfd_fileid = 243;
                fd.mfd_ticari_tip = 2;
                fd.mfd_evraktip = (byte)(int)evraktip;
                fd.mfd_evrak_seri = seri;
                fd.mfd_evrak_sira = sira;

                fd.mfd_cariunvan = cari.cari_unvan1;
                fd.mfd_carivergidaireadi = cari.cari_vdaire_adi;
                fd.mfd_carivergidaireno = cari.cari_vdaire_no;
                // Unlike the receipt method, the invoice detail carries both amounts:
                // mfd_caritutar is the full rate-multiplied cha_meblag sum and mfd_kdvtutar the
                // tax sum.
                fd.mfd_bsbatabii = 1;
                fd.mfd_cariulkekodno = "052";
                fd.mfd_belgetarihi = tarih2123;
                fd.mfd_tutarnereden = 5;
                fd.mfd_caritipi = 2;
                fd.mfd_carikodu = cari.cari_kod;
                fd.mfd_carimuhkodu = cari.cari_muh_kod;
                fd.mfd_belgeno = mfis.fis_tic_belgeno;
                fd.mfd_kdvtutar = fgenelkdvtoplamı;
                fd.mfd_caritutar = ftoplamtutar;
                fd.mfd_digerevrakadi = "Satış faturası";
                // Base amount is total minus tax. Example: 118 total with 18 tax gives 100.
                fd.mfd_bsbakonututar = ftoplamtutar - fd.mfd_kdvtutar;
                fd.mfd_kisaevraktipi = 1;
                fd.mfd_RECid_RECno = o.GetRandomRECidRECno();
                fd.mfd_Guid = Guid.NewGuid();
                donen = fd.Insert(km, o);
                if (donen.Basarili == false)
                {
                    return donen;
                }
                donen.Basarili = true;
                // Serialises the shared voucher object, which holds the fields of the last row
                // inserted.
                donen.Sonuc = TeldaRia.Tools.tojson(mfis);
            }
            catch (Exception hata)
            {
                // Any exception thrown inside the try turns into a failed result carrying its
                // text. Rows written before the exception are not removed here.
                donen.Basarili = false;
                donen.Sonuc = hata.ToString();
            }
            return donen;
        }
        /// <summary>
        /// Returns the next row number inside one voucher: the highest fis_satir_no for the date,
        /// voucher number, year and firm, plus one. An empty voucher gives isnull -1 + 1 = 0, and
        /// rows 0 to 2 give 3. A firmano of -1 is treated as firm 0.
        /// </summary>
        public int Satirno(SqlCommand km, int sirano, DateTime tarih, int maliyil, int firmano = -1)
        {
            if (firmano == -1)
            {
                firmano = 0;
            }
            km.CommandText = "Select isnull(max(fis_satir_no),-1) from MUHASEBE_FISLERI with (NOLOCK) where fis_tarih = @tarih and fis_sira_no = @sira and fis_maliyil = @yil and fis_firmano = @firma";
            km.Parameters.Clear();
            km.Parameters.AddWithValue("@firma", firmano);
            km.Parameters.AddWithValue("@tarih", tarih);
            km.Parameters.AddWithValue("@sira", sirano);
            km.Parameters.AddWithValue("@yil", maliyil);
            int deger = TeldaRia.Tools.Tamsayi(km.ExecuteScalar());
            return deger + 1;
        }
        /// <summary>
        /// Returns the journal number for a voucher. If any row with the same date, number, year
        /// and firm exists, its fis_yevmiye_no is reused. Otherwise the highest number for that
        /// year and firm plus one is used. A result that Tamsayi turns into 0 becomes 1, so the
        /// first voucher of a year starts at 1.
        /// </summary>
        public int Yevmiyeno(SqlCommand km, int sirano, DateTime tarih, int maliyil, int firma)
        {
            km.CommandText = "Select isnull((Select TOP 1 fis_yevmiye_no from MUHASEBE_FISLERI with (NOLOCK) where fis_tarih = @tarih and fis_sira_no = @sira and fis_maliyil = @yil and fis_firmano = @firma),(Select max(fis_yevmiye_no) + 1 from MUHASEBE_FISLERI with (NOLOCK) where fis_maliyil = @yil and fis_firmano = @firma))";
            km.Parameters.Clear();
            km.Parameters.AddWithValue("@firma", firma);
            km.Parameters.AddWithValue("@tarih", tarih);
            km.Parameters.AddWithValue("@sira", sirano);
            km.Parameters.AddWithValue("@yil", maliyil);
            int deger = TeldaRia.Tools.Tamsayi(km.ExecuteScalar());
            if (deger == 0)
                deger = 1;
            return deger;
        }

    }
}
