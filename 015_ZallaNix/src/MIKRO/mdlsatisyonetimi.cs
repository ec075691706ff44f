/*
 * Saves a wholesale dispatch document as stock movement rows through a caller-supplied SqlCommand.
 * ToptanSatisIrsaliyeKaydet first rejects empty detail lists, a non-positive sequence, a failed
 * customer or address check and an already used series/sequence. It then fills one
 * STOK_HAREKETLERI object with header values and reuses it for every detail line, overwriting the
 * line fields and inserting a row each time. A line linked to an order also raises that order's
 * delivered quantity. Finally the document's description rows are deleted and rewritten as one
 * EVRAK_ACIKLAMALARI row. All work runs on km, so connection and transaction handling belong to
 * the caller.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using TeldaRia.Utilities;
using ZallaNix.SatisYonetimi.Yonetim;
using TeldaRia;
using WelmeVia;
using static TeldaRia.enumarations;
using ZallaNix.Sistem;
using ZallaNix.OrtakTanimlar;
using WelmeVia.MIKRO.Ortak;
using Tools = TeldaRia.Tools;

namespace ZallaNix.MIKRO
{
    public class mdlsatisyonetimi
    {
        /// <summary>
        /// Header values that ToptanSatisIrsaliyeKaydet copies onto every inserted movement row;
        /// the row's sth_cins is written as 0 there instead of being taken from this class.
        /// </summary>
        public class STOKHAREKETLERI_MASTER
        {
            public int sth_firmano { get; set; }
            public int sth_subeno { get; set; }
            public DateTime sth_tarih { get; set; }
            public enumarations.Sth_Cins sth_cins { get; set; }

            public enumarations.NormalIade sth_normal_iade { get; set; }
            public string sth_evrakno_seri { get; set; }
            public int sth_evrakno_sira { get; set; }
            public string sth_belge_no { get; set; }
            public DateTime sth_belge_tarih { get; set; }
            public string sth_cari_kodu { get; set; }
            public string sth_plasiyer_kodu { get; set; }
            public int sth_giris_depo_no { get; set; }

            public int sth_cikis_depo_no { get; set; }

            public DateTime sth_malkbl_sevk_tarihi { get; set; }
            public string sth_cari_srm_merkezi { get; set; }
            public int sth_adres_no { get; set; }
            public int sth_odeme_op { get; set; }
            public string sth_proje_kodu { get; set; }
            public string sth_exim_kodu { get; set; }
            public Guid sth_yetkili_uid { get; set; }
            public int sth_yetkili_recid_dbcno { get; set; }
            public int sth_yetkili_recid_recno { get; set; }

            public String sth_HareketGrupKodu1 { get; set; }
        }
        /// <summary>
        /// One document line: stock code, quantity and unit price in the unit given by
        /// sth_birim_pntr, six cascading discount percentages and an optional order link by record
        /// number or Guid.
        /// </summary>
        public class STOKHAREKETLERI_DETAIL
        {
            public int sth_SpecRECno { get; set; }
            public String sth_special1 { get; set; }
            public String sth_special2 { get; set; }
            public String sth_special3 { get; set; }
            public String sth_stok_kod { get; set; }
            public byte sth_har_doviz_cinsi { get; set; }
            public decimal sth_har_doviz_kuru { get; set; }
            public decimal sth_alt_doviz_kuru { get; set; }
            public byte sth_stok_doviz_cinsi { get; set; }
            public decimal sth_stok_doviz_kuru { get; set; }
            public decimal sth_miktar { get; set; }
            public decimal sth_miktar2 { get; set; }
            public decimal sth_birimfiyat { get; set; }
            public byte sth_birim_pntr { get; set; }
            public Decimal sth_isk1y { get; set; }
            public Decimal sth_isk2y { get; set; }
            public Decimal sth_isk3y { get; set; }
            public Decimal sth_isk4y { get; set; }
            public Decimal sth_isk5y { get; set; }
            public Decimal sth_isk6y { get; set; }
            public decimal sth_netagirlik { get; set; }
            public String sth_aciklama { get; set; }
            public Guid sth_sip_uid { get; set; }
            public decimal sth_brutagirlik { get; set; }
            public int sth_fiyat_liste_no { get; set; }
            public int sth_sip_recid_dbcno { get; set; }
            public int sth_sip_recid_recno { get; set; }
            public String sth_stok_srm_merkezi { get; set; }
            public String sth_HareketGrupKodu1 { get; set; }
        }

        /// <summary>
        /// Ten free-text description lines, saved together as a single description row for the
        /// document.
        /// </summary>
        public class EVRAK_ACIKLAMASI
        {
            public String aciklama1 { get; set; }

            public String aciklama2 { get; set; }

            public String aciklama3 { get; set; }

            public String aciklama4 { get; set; }

            public String aciklama5 { get; set; }

            public String aciklama6 { get; set; }

            public String aciklama7 { get; set; }

            public String aciklama8 { get; set; }

            public String aciklama9 { get; set; }

            public String aciklama10 { get; set; }
        }

        /// <summary>
        /// Returns Basarili true with evrakseri and evraksira echoing the master on success;
        /// otherwise Basarili is false and Sonuc holds a message or exception text. Rows inserted
        /// before a failing step go through km, so whether they remain depends on the caller's
        /// connection or transaction.
        /// </summary>
        public TeldaRia.DefaultReturn ToptanSatisIrsaliyeKaydet(SqlCommand km,Oturum oturum, STOKHAREKETLERI_MASTER master,List<STOKHAREKETLERI_DETAIL> ds,EVRAK_ACIKLAMASI evracik)
        {
            TeldaRia.DefaultReturn sonuc = new TeldaRia.DefaultReturn();
            try
            {
                // These objects are created once and reused for every line; stok and siparis are
                // reloaded per line through ReadData before their fields are used.
                STOK_HAREKETLERI evrak = new STOK_HAREKETLERI();
                EVRAK_ACIKLAMALARI evrakack = new EVRAK_ACIKLAMALARI();
                CARI_HESAPLAR cari = new CARI_HESAPLAR();
                STOKLAR stok = new STOKLAR();
                SIPARISLER siparis = new SIPARISLER();
                // An empty detail list is rejected before any database access.
                if (ds.Count==0)
                {
                    sonuc.Basarili = false;
                    sonuc.Sonuc = "Kaydedilecek Satır Detayı Bulumadığı Evrak Kaydedilmedi!";
                    return sonuc;
                }
                // A sequence of 0 or less stops the save, because series plus sequence identify
                // the document in the duplicate check and in the description rows.
                if (!(Tools.Tamsayi(master.sth_evrakno_sira) > 0))
                {
                    sonuc.Basarili = false;
                    sonuc.Sonuc = "Evrak No 0 Olduğu İçin Evrak Kaydedilemedi!";
                    return sonuc;
                }
                // Customer existence and then customer address are checked; the first failing
                // result is returned unchanged to the caller.
                ZallaNix.SatisYonetimi.Yonetim.mdlcariislemler cariislem = new ZallaNix.SatisYonetimi.Yonetim.mdlcariislemler(oturum, oturum.session);
                sonuc = cariislem.CariKontrol(master.sth_cari_kodu);
                if (!sonuc.Basarili)
                {
                    return sonuc;
                }
                sonuc = cariislem.CariAdresKontrol(master.sth_cari_kodu, master.sth_adres_no);
                if (!sonuc.Basarili)
                {
                    return sonuc;
                }
                 
                // In ADO.NET a timeout of 0 means no limit, and it stays on km for every later
                // command, including those run by the helpers given km.
                km.CommandTimeout = 0;
                // Any existing dispatch row (type 1) with the same series and sequence rejects the
                // save; the nolock hint reads without waiting on other transactions' locks.
                km.CommandText = "select count(*) from STOK_HAREKETLERI with(nolock) " +
                                "   where sth_evraktip=@tip and sth_evrakno_seri=@seri and sth_evrakno_sira=@sira";
                km.Parameters.Clear();
                km.Parameters.AddWithValue("@seri", Tools.getstring(master.sth_evrakno_seri));
                km.Parameters.AddWithValue("@sira", Tools.Tamsayi(master.sth_evrakno_sira));
                km.Parameters.AddWithValue("@tip", 1);
                if (Tools.Tamsayi(km.ExecuteScalar()) > 0)
                {
                    sonuc.Basarili = false;
                    sonuc.Sonuc = "Hatalı Evrak Sıra Girdiniz! Evrak sistemde kayıtlı Olduğu İçin Evrak Sırasını Değiştirerek Tekrar Deneyiniz!";
                    return sonuc;
                }

                // Temizle resets the shared object once; the header values set below stay on it
                // for every line inserted in the loop.
                evrak.Temizle();
                evrak.sth_subeno = Tools.Tamsayi(master.sth_subeno);
                evrak.sth_evrakno_seri = Tools.getstring(master.sth_evrakno_seri);
                evrak.sth_evrakno_sira = Tools.Tamsayi(master.sth_evrakno_sira);
                evrak.sth_evraktip = (byte)1; //0 =Sipariş 2=Sevkiyat 1=İrsaliye
                evrak.sth_create_date = DateTime.Now;
                evrak.sth_create_user = oturum.session.erp.erpuserno;
                evrak.sth_lastup_date = DateTime.Now;
                evrak.sth_lastup_user = oturum.session.erp.erpuserno;
                evrak.sth_fileid = 16; // bunu kullanarak ilgili evrak tipine göre sistemden okuma yapabiliyoruz
                evrak.sth_tip = (byte)1; //0 = Giriş 1= Çıkış
                // Time of day is dropped, so the row date and the rate lookup below use midnight
                // of the document date.
                evrak.sth_tarih = Tools.getdate(master.sth_tarih).Date;
                evrak.sth_malkbl_sevk_tarihi = Tools.getdate(master.sth_malkbl_sevk_tarihi);
                evrak.sth_belge_no = Tools.getstring(master.sth_belge_no);
                evrak.sth_belge_tarih = Tools.getdate(master.sth_belge_tarih).Date;
                evrak.sth_adres_no = Tools.Tamsayi(master.sth_adres_no);
                evrak.sth_cins = (byte)0; // seçenekler yoktur
                // The enum value is cast straight to a byte for the row.
                evrak.sth_normal_iade = (Byte)master.sth_normal_iade; //eğer iade ise 1 gelmesi gerekiyor
                evrak.sth_cari_kodu = Tools.getstring(master.sth_cari_kodu);
                evrak.sth_HareketGrupKodu1 = Tools.getstring(master.sth_HareketGrupKodu1);
                // The alternate currency rate for the document date comes from the session's
                // alternate currency and rate calculation setting, both read through km.
                evrak.sth_alt_doviz_kuru = Tools.KurBul(km, oturum.session.erp.alternatifdoviz, evrak.sth_tarih, Tools.Tamsayi(oturum.session.erp.kurhesapsekli));
                evrak.sth_har_doviz_kuru = 1;
                evrak.sth_plasiyer_kodu = Tools.getstring(master.sth_plasiyer_kodu);
                evrak.sth_proje_kodu = Tools.getstring(master.sth_proje_kodu);
                evrak.sth_cari_srm_merkezi = Tools.getstring(master.sth_cari_srm_merkezi);
                evrak.sth_odeme_op = Tools.Tamsayi(master.sth_odeme_op);
                evrak.sth_cikis_depo_no = Tools.Tamsayi(master.sth_cikis_depo_no);
                evrak.sth_giris_depo_no = Tools.Tamsayi(master.sth_giris_depo_no);
                evrak.sth_isk_mas1 = 0; //0=Brüt 1=Net (ilgili mkatdaki oyunan göre değişir)
                evrak.sth_isk_mas2 = 1;
                evrak.sth_isk_mas3 = 1;
                evrak.sth_isk_mas4 = 1;
                evrak.sth_isk_mas5 = 1;
                evrak.sth_isk_mas6 = 1;
                evrak.sth_isk_mas7 = 1;
                evrak.sth_isk_mas8 = 1;
                evrak.sth_isk_mas9 = 1;
                evrak.sth_isk_mas10 = 1;
                evrak.sth_special1 = "REEL";
                evrak.sth_sat_iskmas1 = false; //Fiyatlarda genel isk uygulanıyormu
                evrak.sth_sat_iskmas2 = false;//Fiyatlarda genel isk uygulanıyormu
                evrak.sth_sat_iskmas3 = false;//Fiyatlarda genel isk uygulanıyormu
                evrak.sth_sat_iskmas4 = false;//Fiyatlarda genel isk uygulanıyormu
                evrak.sth_sat_iskmas5 = false;//Fiyatlarda genel isk uygulanıyormu
                evrak.sth_sat_iskmas6 = false;//Fiyatlarda genel isk uygulanıyormu
                evrak.sth_sat_iskmas7 = false;//Fiyatlarda genel isk uygulanıyormu
                evrak.sth_sat_iskmas8 = false;//Fiyatlarda genel isk uygulanıyormu
                evrak.sth_sat_iskmas9 = false;//Fiyatlarda genel isk uygulanıyormu
                evrak.sth_sat_iskmas10 = false;//Fiyatlarda genel isk uygulanıyormu
                // The increment runs at the top of each iteration, so the first line is saved with
                // row number 0, the second with 1, and so on.
                evrak.sth_satirno = -1; //satır sıra no 0 olmaması gerekiyor mutlaka başlangıç -1 olmalı

                
                foreach (var v in ds) // her satır kontrol edilerek gidiyor.
                {
                    evrak.sth_satirno++;
                    // ReadData both checks the stock code and loads stok, whose wholesale tax
                    // pointer is used for this line's tax; its message is replaced with one naming
                    // the bad code.
                    sonuc = stok.ReadData(km, Tools.getstring(v.sth_stok_kod), oturum.session.erp.erpversiyon, enumarations.okumaTipi.normal);
                    if (!sonuc.Basarili)
                    {
                        sonuc.Sonuc = "Geçersiz Stok Kodu: " + Tools.getstring(v.sth_stok_kod);
                        return sonuc;
                    }
                    evrak.sth_stok_kod = Tools.getstring(v.sth_stok_kod);
                    // A unit pointer of 0 is stored as 1; the two Birimhesapla calls below still
                    // receive v.sth_birim_pntr, not this defaulted value.
                    if (v.sth_birim_pntr == 0)
                    {
                        evrak.sth_birim_pntr = 1; //Stok Bilgilerinden gelen Ana Birimi
                    }
                    else
                    {
                        evrak.sth_birim_pntr = v.sth_birim_pntr; 
                    }
                    // Quantity is converted with the line's unit pointer followed by 1, while the
                    // price call below passes 1 followed by the line's unit pointer, the reverse
                    // order.
                    evrak.sth_miktar = Tools.Birimhesapla(km, evrak.sth_stok_kod, Tools.Tamsayi(v.sth_birim_pntr), Tools.getdeci(v.sth_miktar), 1);
                    // The second quantity is stored equal to the converted first quantity.
                    evrak.sth_miktar2 = evrak.sth_miktar;
                    // Line amount is the converted quantity times the converted unit price, before
                    // any discount.
                    evrak.sth_tutar = evrak.sth_miktar * Tools.Birimhesapla(km, evrak.sth_stok_kod, 1, Tools.getdeci(v.sth_birimfiyat), Tools.Tamsayi(v.sth_birim_pntr));
                    // Discounts cascade: each applies to what remains after the earlier ones. With
                    // an amount of 1000, 10% then 5% gives 100, then 5% of 900 = 45, leaving 855
                    // for the third discount.
                    evrak.sth_iskonto1 = evrak.sth_tutar * Tools.getdeci(v.sth_isk1y) / 100;
                    evrak.sth_iskonto2 = (evrak.sth_tutar - evrak.sth_iskonto1) * Tools.getdeci(v.sth_isk2y) / 100;
                    evrak.sth_iskonto3 = (evrak.sth_tutar - evrak.sth_iskonto1 - evrak.sth_iskonto2) * Tools.getdeci(v.sth_isk3y) / 100;
                    evrak.sth_iskonto4 = (evrak.sth_tutar - evrak.sth_iskonto1 - evrak.sth_iskonto2 - evrak.sth_iskonto3) * Tools.getdeci(v.sth_isk4y) / 100;
                    evrak.sth_iskonto5 = (evrak.sth_tutar - evrak.sth_iskonto1 - evrak.sth_iskonto2 - evrak.sth_iskonto3 - evrak.sth_iskonto4) * Tools.getdeci(v.sth_isk5y) / 100;
                    evrak.sth_iskonto6 = (evrak.sth_tutar - evrak.sth_iskonto1 - evrak.sth_iskonto2 - evrak.sth_iskonto3 - evrak.sth_iskonto4 - evrak.sth_iskonto5) * Tools.getdeci(v.sth_isk6y) / 100;
                    // Tax is taken on the amount left after all six discounts, and the VergiOrani
                    // value is divided by 100, so a net of 855 with a value of 20 gives 171.
                    evrak.sth_vergi_pntr = stok.sto_toptan_vergi;
                    evrak.sth_vergi = (evrak.sth_tutar - evrak.sth_iskonto1 - evrak.sth_iskonto2 - evrak.sth_iskonto3 - evrak.sth_iskonto4 - evrak.sth_iskonto5 - evrak.sth_iskonto6) * Tools.VergiOrani(km, stok.sto_toptan_vergi) / 100;
                    evrak.sth_stok_srm_merkezi = Tools.getstring(v.sth_stok_srm_merkezi);

                    // A line counts as order-linked if it has a positive order record number or a
                    // non-empty order Guid; the ERP version decides which one is used to load the
                    // order.
                    if (v.sth_sip_recid_recno > 0 || v.sth_sip_uid != Guid.Empty)
                    {
                        switch (oturum.session.erp.erpversiyon)
                        {
                            // V15 and V16 load the order row by record number; V16MSSQL and
                            // V17MSSQL load it by Guid.
                            case enumarations.ErpVersions.V16:
                            case enumarations.ErpVersions.V15:
                                siparis.ReadData(km, oturum.session.erp.erpversiyon, v.sth_sip_recid_recno);
                                break;
                            case enumarations.ErpVersions.V16MSSQL:
                            case enumarations.ErpVersions.V17MSSQL:
                                siparis.ReadData(km, oturum.session.erp.erpversiyon, v.sth_sip_uid);
                                break;
                        }
                        // The link ids stored on the movement row come from the loaded order, not
                        // from the line's input values.
                        evrak.sth_sip_recid_dbcno = siparis.sip_RECid_DBCno;
                        evrak.sth_sip_recid_recno = siparis.sip_RECid_RECno;
                        evrak.sth_sip_uid = siparis.sip_Guid;
                        // The converted quantity is added to the order's delivered quantity and
                        // written back by Update before this movement row is inserted.
                        siparis.sip_teslim_miktar = siparis.sip_teslim_miktar + evrak.sth_miktar;

                        //Satıra denk gelen Sipariş Satırı varsa Update edecek.
                        sonuc = siparis.Update(km, oturum);

                        if (!(sonuc.Basarili))
                        {
                            sonuc.Sonuc = "Sipariş Güncelleme Hatası: " + sonuc.Sonuc;
                            return sonuc;
                        }
                    }
                    else
                    {
                         
                        // Lines without an order link get zero record ids and an empty Guid, so no
                        // values from an earlier linked line carry over on the shared object.
                        evrak.sth_sip_recid_dbcno = 0;
                        evrak.sth_sip_recid_recno = 0;
                        evrak.sth_sip_uid = Guid.Empty;
                    }
                    // A new record number and Guid are assigned for every line because the same
                    // object is inserted once per line.
                    evrak.sth_RECid_RECno = oturum.GetRandomRECidRECno();
                    evrak.sth_Guid = Guid.NewGuid();
                    sonuc = evrak.Insert(km, oturum);
                    if (!sonuc.Basarili)
                    {
                        sonuc.Sonuc = "İrsaliye Kayıt Hatası: " + sonuc.Sonuc;
                        return sonuc;
                    }
                }
                // Collected in order from the ten description fields; the list always holds ten
                // entries.
                List<String> listackalar = new List<String>();
                listackalar.Add(Tools.getstring(evracik.aciklama1));
                listackalar.Add(Tools.getstring(evracik.aciklama2));
                listackalar.Add(Tools.getstring(evracik.aciklama3));
                listackalar.Add(Tools.getstring(evracik.aciklama4));
                listackalar.Add(Tools.getstring(evracik.aciklama5));
                listackalar.Add(Tools.getstring(evracik.aciklama6));
                listackalar.Add(Tools.getstring(evracik.aciklama7));
                listackalar.Add(Tools.getstring(evracik.aciklama8));
                listackalar.Add(Tools.getstring(evracik.aciklama9));
                listackalar.Add(Tools.getstring(evracik.aciklama10));
                if (listackalar.Count > 0)
                {
                    // Existing descriptions for this series, sequence and type under file number
                    // 16 are removed first, so saving again leaves one description row; 16 matches
                    // the sth_fileid set on the movement rows.
                    km.CommandText = "delete EVRAK_ACIKLAMALARI where egk_dosyano=16 and egk_evr_seri=@seri and egk_evr_sira=@sira and egk_evr_tip=@tip";
                    km.Parameters.Clear();
                    km.Parameters.AddWithValue("@seri", evrak.sth_evrakno_seri);
                    km.Parameters.AddWithValue("@sira", evrak.sth_evrakno_sira);
                    km.Parameters.AddWithValue("@tip", evrak.sth_evraktip);
                    // A failed delete is reported on its own and stops the save before the insert.
                    try
                    {
                        km.ExecuteNonQuery();
                    }
                    catch (Exception Err)
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = Err.ToString();
                        return sonuc;
                    }


                    evrakack.Temizle();

                    evrakack.egk_create_date = DateTime.Now;
                    evrakack.egk_create_user = oturum.session.erp.erpuserno;
                    evrakack.egk_lastup_date = DateTime.Now;
                    evrakack.egk_lastup_user = oturum.session.erp.erpuserno;
                    // egk_dosyano takes the movement rows' file number, which the delete above
                    // filters on.
                    evrakack.egk_fileid = 66;
                    evrakack.egk_dosyano = evrak.sth_fileid;
                    evrakack.egk_evr_seri = evrak.sth_evrakno_seri;
                    evrakack.egk_evr_sira = evrak.sth_evrakno_sira;
                    evrakack.egk_evr_tip = evrak.sth_evraktip;
                    evrakack.egk_hareket_tip = (byte)1;
                    evrakack.egk_Evrakopno_verildi_fl = true;
                    evrakack.egk_evracik1 = Tools.getstring(evracik.aciklama1);
                    evrakack.egk_evracik2 = Tools.getstring(evracik.aciklama2);
                    evrakack.egk_evracik3 = Tools.getstring(evracik.aciklama3);
                    evrakack.egk_evracik4 = Tools.getstring(evracik.aciklama4);
                    evrakack.egk_evracik5 = Tools.getstring(evracik.aciklama5);
                    evrakack.egk_evracik6 = Tools.getstring(evracik.aciklama6);
                    evrakack.egk_evracik7 = Tools.getstring(evracik.aciklama7);
                    evrakack.egk_evracik8 = Tools.getstring(evracik.aciklama8);
                    evrakack.egk_evracik9 = Tools.getstring(evracik.aciklama9);
                    evrakack.egk_evracik10 = Tools.getstring(evracik.aciklama10);
                    // Each description row also gets its own random record number and new Guid.
                    evrakack.egk_RECid_RECno = oturum.GetRandomRECidRECno();
                    evrakack.egk_Guid = Guid.NewGuid();

                    sonuc = evrakack.Insert(km, oturum);
                    if (!sonuc.Basarili)
                    {
                        sonuc.Sonuc = "Evrak Açıklama Kayıt Hatası: " + sonuc.Sonuc;
                        return sonuc;
                    }
                }

                // Set explicitly because sonuc still holds the last insert's result; series and
                // sequence are echoed from the master input.
                sonuc.Basarili = true;
                sonuc.evrakseri = master.sth_evrakno_seri;
                sonuc.evraksira = master.sth_evrakno_sira;

            }
            catch (Exception Err)
            {
                // Any exception from validation, reads or writes ends here with its full text in
                // Sonuc.
                sonuc.Basarili = false;
                sonuc.Sonuc = Err.ToString();
            }
            return sonuc;
        }
    }
}
