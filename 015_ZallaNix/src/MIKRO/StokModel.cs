/*
 * Loads stock-related ERP records into nested document objects and maintains serial number
 * definitions. STOKLAR_MDL.Evrak.Read reads one stock card and then the accounting plan accounts
 * that its many account-code fields point to. STOK_HAREKETLERI_MDL.Evrak.Read reads a stock
 * movement by record number, reuses the stock Read for the moved item, and adds the warehouses,
 * project and responsibility centres the movement references. All of these reads share one
 * caller-owned SqlCommand, whose text and parameters the inline queries replace along the way.
 * STOK_SERINO_TANIMLARI_MDL inserts a serial definition when none exists yet. Its SeriNoEkle
 * checks a serial against the database before appending it to an in-memory list.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ReelClassLibrary.MIKRO.ORTAK;
using ReelClassLibrary.MIKRO.STOKLAR;
using WelmeVia.MIKRO.Ortak;
using ZallaNix.MIKRO.Models;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.SqlClient;
using System.Linq;
using System.Runtime.Serialization.Json;

namespace ZallaNix.MIKRO
{
    public class STOKLAR_MDL
    {
        /// <summary>
        /// Holds one stock card in sto and, after Read, the accounting plan accounts that the
        /// card's account-code fields resolve to in muh.
        /// </summary>
        public class Evrak
        {
            public STOKLAR sto { get; set; }
            public List<MUHASEBE_HESAP_PLANI> muh { get; set; }
            public CARI_HESAPLAR_MDL.Evrak cari { get; set; }
            /// <summary>
            /// Reads the stock card for stokkodu directly, with the ERP version taken from the
            /// session. A failed read returns at once with Sonuc replaced by the message and this
            /// type's name, and muh is left unset. Otherwise each account-code field is looked up
            /// in turn, and an account is kept only when its read succeeds. Codes that do not
            /// resolve are skipped, and two fields holding the same code yield two entries.
            /// </summary>
            public DefaultReturn Read(SqlCommand km, Oturum o, string stokkodu)
            {
                DefaultReturn c = new DefaultReturn();
                sto = new STOKLAR();
                c = sto.ReadData(km, stokkodu, o.session.erp.erpversiyon, enumarations.okumaTipi.direkt);
                if (!c.Basarili)
                {
                    c.Sonuc = "Geçersiz Stok!" + Environment.NewLine + this.GetType().ToString();
                    c.Basarili = false;
                    return c;
                }
                
                // Entries are appended in field order, but failed lookups leave no gap, so a
                // position in muh does not say which field an account came from.
                muh = new List<MUHASEBE_HESAP_PLANI>();
                // A fresh MUHASEBE_HESAP_PLANI is created before every lookup because the list
                // stores references. Reusing one object would make every entry show the last
                // account read.
                var hesap = new MUHASEBE_HESAP_PLANI();
                if (hesap.ReadData(km, sto.sto_muh_satmalmuhkod, o.session.erp.erpversiyon, enumarations.okumaTipi.direkt).Basarili)
                    muh.Add(hesap);

                hesap = new MUHASEBE_HESAP_PLANI();
                // A sales account code ending in the #HVO# marker gets the marker replaced by the
                // tax percentage of sto_toptan_vergi from dbo.fn_VergiYuzde, left-padded with
                // zeros to at least three characters. For example, a scalar that converts to "18"
                // becomes "018", so a code ending in #HVO# ends in 018. Longer values are used
                // unchanged. The replacement is written back into sto, so callers see the resolved
                // code, not the template.
                if (sto.sto_muh_sat_muh_kod.EndsWith("#HVO#"))
                {
                    km.CommandText = "Select dbo.fn_VergiYuzde(@vergi)";
                    // The command is shared with the earlier ReadData calls, so clearing first
                    // keeps their parameters from being sent with this query.
                    km.Parameters.Clear();
                    km.Parameters.AddWithValue("@vergi", sto.sto_toptan_vergi);
                    string vergioran = Tools.getstring(km.ExecuteScalar());
                    while (vergioran.Length < 3)
                        vergioran = "0" + vergioran;
                    sto.sto_muh_sat_muh_kod = sto.sto_muh_sat_muh_kod.Replace("#HVO#", vergioran);
                }
                if (hesap.ReadData(km, sto.sto_muh_sat_muh_kod, o.session.erp.erpversiyon, enumarations.okumaTipi.direkt).Basarili)
                    muh.Add(hesap);

                hesap = new MUHASEBE_HESAP_PLANI();
                if (hesap.ReadData(km, sto.sto_muh_sat_isk_kod, o.session.erp.erpversiyon, enumarations.okumaTipi.direkt).Basarili)
                    muh.Add(hesap);

                hesap = new MUHASEBE_HESAP_PLANI();
                if (hesap.ReadData(km, sto.sto_muh_satIadmuhkod, o.session.erp.erpversiyon, enumarations.okumaTipi.direkt).Basarili)
                    muh.Add(hesap);

                hesap = new MUHASEBE_HESAP_PLANI();
                if (hesap.ReadData(km, sto.sto_muh_kod, o.session.erp.erpversiyon, enumarations.okumaTipi.direkt).Basarili)
                    muh.Add(hesap);

                hesap = new MUHASEBE_HESAP_PLANI();
                if (hesap.ReadData(km, sto.sto_muh_aIiskmuhkod, o.session.erp.erpversiyon, enumarations.okumaTipi.direkt).Basarili)
                    muh.Add(hesap);

                hesap = new MUHASEBE_HESAP_PLANI();
                if (hesap.ReadData(km, sto.sto_muh_Iade_kod, o.session.erp.erpversiyon, enumarations.okumaTipi.direkt).Basarili)
                    muh.Add(hesap);

                hesap = new MUHASEBE_HESAP_PLANI();
                if (hesap.ReadData(km, sto.sto_ilavemasmuhkod, o.session.erp.erpversiyon, enumarations.okumaTipi.direkt).Basarili)
                    muh.Add(hesap);

                hesap = new MUHASEBE_HESAP_PLANI();
                if (hesap.ReadData(km, sto.sto_ilavemas_ufrsfark_kod, o.session.erp.erpversiyon, enumarations.okumaTipi.direkt).Basarili)
                    muh.Add(hesap);

                hesap = new MUHASEBE_HESAP_PLANI();
                if (hesap.ReadData(km, sto.sto_iade_ufrsfark_kod, o.session.erp.erpversiyon, enumarations.okumaTipi.direkt).Basarili)
                    muh.Add(hesap);

                hesap = new MUHASEBE_HESAP_PLANI();
                if (hesap.ReadData(km, sto.sto_bagortsatIadmuhkod, o.session.erp.erpversiyon, enumarations.okumaTipi.direkt).Basarili)
                    muh.Add(hesap);

                hesap = new MUHASEBE_HESAP_PLANI();
                if (hesap.ReadData(km, sto.sto_bagortsatIskmuhkod, o.session.erp.erpversiyon, enumarations.okumaTipi.direkt).Basarili)
                    muh.Add(hesap);

                hesap = new MUHASEBE_HESAP_PLANI();
                if (hesap.ReadData(km, sto.sto_bagortsat_ufrsfark_kod, o.session.erp.erpversiyon, enumarations.okumaTipi.direkt).Basarili)
                    muh.Add(hesap);

                hesap = new MUHASEBE_HESAP_PLANI();
                if (hesap.ReadData(km, sto.sto_bagortsatiade_ufrsfark_kod, o.session.erp.erpversiyon, enumarations.okumaTipi.direkt).Basarili)
                    muh.Add(hesap);

                hesap = new MUHASEBE_HESAP_PLANI();
                if (hesap.ReadData(km, sto.sto_bagortsatisk_ufrsfark_kod, o.session.erp.erpversiyon, enumarations.okumaTipi.direkt).Basarili)
                    muh.Add(hesap);

                hesap = new MUHASEBE_HESAP_PLANI();
                if (hesap.ReadData(km, sto.sto_bagortsatmal_ufrsfark_kod, o.session.erp.erpversiyon, enumarations.okumaTipi.direkt).Basarili)
                    muh.Add(hesap);

                hesap = new MUHASEBE_HESAP_PLANI();
                if (hesap.ReadData(km, sto.sto_bagortsatmalmuhkod, o.session.erp.erpversiyon, enumarations.okumaTipi.direkt).Basarili)
                    muh.Add(hesap);

                hesap = new MUHASEBE_HESAP_PLANI();
                if (hesap.ReadData(km, sto.sto_bagortsatmuhkod, o.session.erp.erpversiyon, enumarations.okumaTipi.direkt).Basarili)
                    muh.Add(hesap);

                hesap = new MUHASEBE_HESAP_PLANI();
                if (hesap.ReadData(km, sto.sto_degerdusuklugu_ufrs_kod, o.session.erp.erpversiyon, enumarations.okumaTipi.direkt).Basarili)
                    muh.Add(hesap);

                hesap = new MUHASEBE_HESAP_PLANI();
                if (hesap.ReadData(km, sto.sto_depsat_ufrsfark_kod, o.session.erp.erpversiyon, enumarations.okumaTipi.direkt).Basarili)
                    muh.Add(hesap);

                hesap = new MUHASEBE_HESAP_PLANI();
                if (hesap.ReadData(km, sto.sto_depsatmal_ufrsfark_kod, o.session.erp.erpversiyon, enumarations.okumaTipi.direkt).Basarili)
                    muh.Add(hesap);

                hesap = new MUHASEBE_HESAP_PLANI();
                if (hesap.ReadData(km, sto.sto_depsatmalmuhkod, o.session.erp.erpversiyon, enumarations.okumaTipi.direkt).Basarili)
                    muh.Add(hesap);
                
                hesap = new MUHASEBE_HESAP_PLANI();
                if (hesap.ReadData(km, sto.sto_depsatmuhkod, o.session.erp.erpversiyon, enumarations.okumaTipi.direkt).Basarili)
                    muh.Add(hesap);
                // c still holds the stock card read's result here. The method reports success
                // however many account lookups failed, including when muh ends up empty.
                c.Basarili = true;
                return c;
            }
        }

        public class STOKARAMA
        {
            public string arama { get; set; }
            public int depono { get; set; }
        }
    }
    /// <summary>
    /// Groups a stock movement with the stock document, warehouses, project and responsibility
    /// centres that the movement refers to.
    /// </summary>
    public class STOK_HAREKETLERI_MDL
    {
        public class Evrak
        {
            public STOK_HAREKETLERI sth { get; set; }
            public STOKLAR_MDL.Evrak sto { get; set; }
            public List<DEPOLAR> depo { get; set; }
            public PROJELER pro { get; set; }
            public List<SORUMLULUK_MERKEZLERI> srm { get; set; }
            /// <summary>
            /// Reads the movement row for recno. When that fails, Sonuc is replaced by a not-found
            /// message plus this type's name. Otherwise c is overwritten by the stock read for
            /// sth_stok_kod, and a failure there is returned with the stock read's own message,
            /// before any warehouse is read. On success the returned c is the stock read's result,
            /// so the later warehouse, project and centre reads do not affect it.
            /// </summary>
            public DefaultReturn Read(SqlCommand km,Oturum o ,object recno)
            {
                DefaultReturn c = new DefaultReturn();
                sth = new STOK_HAREKETLERI();
                c = sth.ReadData(km, o.session.erp.erpversiyon, recno);
                if (!c.Basarili)
                {
                    c.Sonuc = "Stok Hareket Kaydı Bulunamadı!" + Environment.NewLine + this.GetType().ToString();
                    c.Basarili = false;
                    return c;
                }
                else
                {
                    sto = new STOKLAR_MDL.Evrak();
                    c = sto.Read(km,o, sth.sth_stok_kod);
                    if (!c.Basarili)
                        return c;
                    
                    depo = new List<DEPOLAR>();
                    var dep = new DEPOLAR();
                    // The entry warehouse is always queried first, so when it is found it is
                    // depo[0]. Only dep_no filters the query.
                    km.CommandText = "Select * from DEPOLAR with (NOLOCK) where dep_no = @depo";
                    km.Parameters.Clear();
                    km.Parameters.AddWithValue("@depo", sth.sth_giris_depo_no);
                    if (dep.ReadData(km, o.session.erp.erpversiyon).Basarili)
                    {
                        depo.Add(dep);
                    }

                    // The exit warehouse is read only when it differs from the entry one. Equal
                    // numbers give at most one entry, and different numbers, for example 1 and 2,
                    // give up to two. This lookup keeps the CommandText set above and only rebinds
                    // @depo, so nothing may change km.CommandText between the two reads.
                    if (sth.sth_giris_depo_no != sth.sth_cikis_depo_no)
                    {
                        dep = new DEPOLAR();
                        km.Parameters.Clear();
                        km.Parameters.AddWithValue("@depo", sth.sth_cikis_depo_no);
                        if (dep.ReadData(km, o.session.erp.erpversiyon).Basarili)
                        {
                            depo.Add(dep);
                        }
                    }
                    // The project read's result is not checked, so pro is always a new object,
                    // filled or not.
                    pro = new PROJELER();
                    pro.ReadData(km, sth.sth_proje_kodu, o.session.erp.erpversiyon, enumarations.okumaTipi.direkt);
                    // The stock-side centre is read first and the current-account-side centre
                    // second, each added only when found. The same code on both sides gives two
                    // entries.
                    srm = new List<SORUMLULUK_MERKEZLERI>();
                    var sor = new SORUMLULUK_MERKEZLERI();
                    if (sor.ReadData(km, sth.sth_stok_srm_merkezi, o.session.erp.erpversiyon, enumarations.okumaTipi.direkt).Basarili)
                        srm.Add(sor);

                    sor = new SORUMLULUK_MERKEZLERI();
                    if (sor.ReadData(km, sth.sth_cari_srm_merkezi, o.session.erp.erpversiyon, enumarations.okumaTipi.direkt).Basarili)
                        srm.Add(sor);
                    return c;
                }
            }
        }
    }

    public class STOK_SERINO_TANIMLARI_MDL
    {
        /// <summary>
        /// Runs on the caller's command, so it shares that connection and whatever transaction the
        /// caller set. The stock must exist and have sto_detay_takip equal to 3, or the method
        /// fails with the stock code in the message. A missing serial is inserted, and an existing
        /// one is left as it is with success reported. Any exception is caught and returned as
        /// Basarili false with the exception text.
        /// </summary>
        public DefaultReturn StokSeriNoKaydet(SqlCommand km, Oturum o, EVRAK bc)
        {
            DefaultReturn c = new DefaultReturn();
            try
            {
                STOKLAR sto = new STOKLAR();
                STOK_SERINO_TANIMLARI chz = new STOK_SERINO_TANIMLARI();
                //Stok kodu uygunmu kontrolü
                c = sto.ReadData(km, bc.chz_stok_kodu, o.session.erp.erpversiyon, enumarations.okumaTipi.direkt);
                if (!c.Basarili)
                {
                    c.Sonuc = "Geçersiz Stok!" + Environment.NewLine + "Stok Kodu: " + Tools.getstring(bc.chz_stok_kodu);
                    c.Basarili = false;
                    return c;
                }
                //Stok da seri no varsa seri noyu oluştur
                if (sto.sto_detay_takip != 3)
                {
                    c.Sonuc = "Stok Detay Takibi Uyumsuz!" + Environment.NewLine + "Stok Kodu: " + Tools.getstring(bc.chz_stok_kodu);
                    c.Basarili = false;
                    return c;
                }
                // Serial numbers over 25 characters are shortened to their last 25. The full value
                // is first moved into chz_aciklama3, replacing anything the caller put there. For
                // example, a 30-character serial keeps characters 6 to 30. These changes are made
                // on bc itself, so the caller's object is altered.
                if (Tools.getstring(bc.chz_serino).Length > 25)
                {
                    bc.chz_aciklama3 = bc.chz_serino;
                    bc.chz_serino = Tools.getstring(bc.chz_serino).Substring(Tools.getstring(bc.chz_serino).Length - 25, 25);
                }

                chz.Temizle(); // Varsayılan ayarlar için
                // The lookup uses the serial number alone, so a definition that already exists
                // counts as present whatever its stock code, and then nothing is written.
                if (!chz.ReadData(km, Tools.getstring(bc.chz_serino), o.session.erp.erpversiyon, enumarations.okumaTipi.direkt).Basarili)
                {
                    // Only the fields set below come from bc or the session. Every other column
                    // keeps the value Temizle gave it, so bc's dates, prices and other fields are
                    // not stored.
                    chz.chz_fileid = 94;
                    chz.chz_create_user = o.session.erp.erpuserno;
                    chz.chz_create_date = DateTime.Now;
                    chz.chz_lastup_user = o.session.erp.erpuserno;
                    chz.chz_lastup_date = DateTime.Now;
                    chz.chz_special1 = Tools.getstring(bc.chz_special1);
                    chz.chz_special2 = Tools.getstring(bc.chz_special2);
                    chz.chz_special3 = Tools.getstring(bc.chz_special3);
                    chz.chz_serino = Tools.getstring(bc.chz_serino);
                    chz.chz_stok_kodu = Tools.getstring(bc.chz_stok_kodu);
                    chz.chz_grup_kodu = Tools.getstring(bc.chz_grup_kodu);
                    chz.chz_Tuktckodu = Tools.getstring(bc.chz_Tuktckodu);
                    chz.chz_aciklama1 = Tools.getstring(bc.chz_aciklama1);
                    chz.chz_aciklama2 = Tools.getstring(bc.chz_aciklama2);
                    chz.chz_aciklama3 = Tools.getstring(bc.chz_aciklama3);
                    // The record id comes from the Oturum and the Guid is newly generated for each
                    // insert.
                    chz.chz_RECid_RECno = o.GetRandomRECidRECno();
                    chz.chz_Guid = Guid.NewGuid();

                    c = chz.Insert(km, o);
                    if (!c.Basarili)
                    {
                        // The insert's own error text is kept after the serial number, so the
                        // caller sees both.
                        c.Sonuc = chz.chz_serino + " Nolu Seri No Kaydedilemedi!" + Environment.NewLine + "Hata Mesajı: " + c.Sonuc;                        
                        return c;
                    }
                }
                // Success is reported both after an insert and when the serial already existed.
                c.Basarili = true;
            }
            catch (Exception ex)
            {
                                
                c.Basarili = false;
                c.Sonuc = ex.ToString();
            }
            return c;
        }
        /// <summary>
        /// Opens its own connection from o.connectionstring and switches to the ERP database,
        /// instead of using a caller's command. The stock must exist with sto_detay_takip equal to
        /// 3, and unlike StokSeriNoKaydet the serial must already be defined in the database, since
        /// nothing is created here. A serial already present in dsserilistesi is rejected. On
        /// success seri is appended to the caller's list in place, and the whole list is also
        /// returned as JSON in Sonuc.
        /// </summary>
        public DefaultReturn SeriNoEkle(Oturum o,string stokkodu, ReelClassLibrary.MIKRO.STOKLAR.STOK_SERINO_DETAYLARI seri, List<ReelClassLibrary.MIKRO.STOKLAR.STOK_SERINO_DETAYLARI> dsserilistesi)
        {
            DefaultReturn c = new DefaultReturn();
            try
            {                
                using (SqlConnection sqlcon = new SqlConnection(o.connectionstring))
                {
                    sqlcon.Open();
                    var km = sqlcon.CreateCommand();
                    km.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    STOKLAR sto = new STOKLAR();
                    STOK_SERINO_TANIMLARI chz = new STOK_SERINO_TANIMLARI();
                    //Stok kodu uygunmu kontrolü
                    c = sto.ReadData(km, Tools.getstring(stokkodu), o.session.erp.erpversiyon, enumarations.okumaTipi.direkt);
                    if (!c.Basarili)
                    {
                        c.Sonuc = "Geçersiz Stok!" + Environment.NewLine + "Stok Kodu: " + Tools.getstring(stokkodu);
                        c.Basarili = false;
                        return c;
                    }
                    //Stok da seri no varsa seri noyu oluştur
                    if (sto.sto_detay_takip != 3)
                    {
                        c.Sonuc = "Stok Detay Takibi Uyumsuz!" + Environment.NewLine + "Stok Kodu: " + Tools.getstring(stokkodu);
                        c.Basarili = false;
                        return c;
                    }

                    //db deki seri no yu okumak
                    c = chz.ReadData(km, Tools.getstring(seri.sto_serino), o.session.erp.erpversiyon, enumarations.okumaTipi.direkt);
                    if (!c.Basarili)
                    {
                        c.Sonuc = "Geçersiz Seri No!" + Environment.NewLine + "Seri No: " + Tools.getstring(seri.sto_serino);
                        c.Basarili = false;
                        return c;
                    }
                    //Seri no listede varmı kontrolü
                    var drque = dsserilistesi.FindAll(sx => sx.sto_serino == Tools.getstring(seri.sto_serino));
                    if (drque != null && drque.Count > 0)
                    {
                        c.Sonuc = "Aynı Seri Noyu Ekleyemezsiniz!";
                        c.Basarili = false;
                        return c;
                    }
                    dsserilistesi.Add(seri);
                    c.Basarili = true;
                    c.Sonuc = Tools.tojson(dsserilistesi);
                }
            }
            catch (Exception ex)
            {
                c.Basarili = false;
                c.Sonuc = ex.ToString();
            }
            return c;
        }
        /// <summary>
        /// Flat carrier for one serial number definition row. StokSeriNoKaydet copies only the
        /// serial, stock, group, special, description and Tuktckodu fields from it into the stored
        /// record.
        /// </summary>
        public class EVRAK
        {           
            public System.Guid chz_Guid { get; set; }
            public int chz_DBCno { get; set; }
            public int chz_Spec_Rec_no { get; set; }
            public bool chz_iptal { get; set; }
            public int chz_fileid { get; set; }
            public bool chz_hidden { get; set; }
            public bool chz_kilitli { get; set; }
            public bool chz_degisti { get; set; }
            public int chz_checksum { get; set; }
            public int chz_create_user { get; set; }
            public System.DateTime chz_create_date { get; set; }
            public int chz_lastup_user { get; set; }
            public System.DateTime chz_lastup_date { get; set; }
            public string chz_special1 { get; set; }
            public string chz_special2 { get; set; }
            public string chz_special3 { get; set; }
            public string chz_serino { get; set; }
            public string chz_stok_kodu { get; set; }
            public string chz_grup_kodu { get; set; }
            public string chz_Tuktckodu { get; set; }
            public System.DateTime chz_GrnBasTarihi { get; set; }
            public System.DateTime chz_GrnBitTarihi { get; set; }
            public string chz_aciklama1 { get; set; }
            public string chz_aciklama2 { get; set; }
            public string chz_aciklama3 { get; set; }
            public System.DateTime chz_al_tarih { get; set; }
            public string chz_al_evr_seri { get; set; }
            public int chz_al_evr_sira { get; set; }
            public string chz_al_cari_kodu { get; set; }
            public System.DateTime chz_al_wd_tarih { get; set; }
            public string chz_al_wd_evr_seri { get; set; }
            public int chz_al_wd_evr_sira { get; set; }
            public System.DateTime chz_st_tarih { get; set; }
            public string chz_st_evr_seri { get; set; }
            public int chz_st_evr_sira { get; set; }
            public string chz_st_cari_kodu { get; set; }
            public System.DateTime chz_st_wd_tarih { get; set; }
            public string chz_st_wd_evr_seri { get; set; }
            public int chz_st_wd_evr_sira { get; set; }
            public decimal chz_brut_fiati { get; set; }
            public decimal chz_al_fiati_ana { get; set; }
            public decimal chz_al_fiati_alt { get; set; }
            public decimal chz_al_fiati_orj { get; set; }
            public decimal chz_st_fiati_ana { get; set; }
            public decimal chz_st_fiati_alt { get; set; }
            public decimal chz_st_fiati_orj { get; set; }
            public bool chz_parca_garantisi { get; set; }
            public string chz_parca_serino { get; set; }
            public System.DateTime chz_parca_garanti_baslangic { get; set; }
            public System.DateTime chz_parca_garanti_bitis { get; set; }
            public byte chz_makina_tipi { get; set; }
            public string chz_model_yili { get; set; }
            public System.DateTime chz_kiraya_acilma_tarihi { get; set; }
            public System.DateTime chz_musteri_garanti_baslangic { get; set; }
            public System.DateTime chz_musteri_garanti_bitis { get; set; }
            public string chz_demirbas_kodu { get; set; }
            public System.DateTime chz_tescil_tarihi { get; set; }
            public byte chz_bakim_tipi { get; set; }
            public System.DateTime chz_bakim_tarihi { get; set; }
            public int chz_ara_bakim_sayisi { get; set; }
            public byte chz_bakim_peryodu { get; set; }
            public int chz_RECno { get; set; }
            public int chz_RECid_DBCno { get; set; }
            public int chz_RECid_RECno { get; set; }
        }
    }
}
