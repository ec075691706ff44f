/*
 * Reads, searches and inserts rows of the CARI_HESAPLAR table in the database named by
 * o.session.erp.erpdbname, and builds a DOVIZLER list for one row from KUR_ISIMLERI. Each method
 * that queries opens its own SqlConnection from o.connectionstring, switches database and runs a
 * parameterized query or stored procedure. CariKaydet differs: it works on a command the caller
 * supplies. Most results come back as DefaultReturn, with Basarili and a JSON or message string in
 * Sonuc; the two grid lookups return IDataResult lists instead. ReadData and CariKodArama use
 * o.session.localdencalis to choose between the local query and a remote API call.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.SqlClient;
using Newtonsoft.Json;
using ReelClassLibrary.MIKRO.ORTAK;
using ReelClassLibrary.MIKRO.ViewModels.CariHesaplar;
using WelmeVia.MIKRO.Ortak;
using ZallaNix.OrtakTanimlar;
using TeldaRia;
using TeldaRia.Utilities;
using Reel.Core.Utilities.Results;

namespace ZallaNix.MIKRO.MDL
{
    public class CARI_HESAPLAR_MDL
    {
        /// <summary>
        /// Row shape for the lookup grid filled by GetAllErpHizmetler. Json.NET fills it by
        /// matching result-set column names to HizmetKodu and Hizmet, and ignores any column that
        /// matches neither. DisplayName supplies the grid captions and Editable(false) marks both
        /// columns read-only.
        /// </summary>
        public class HizmetGridLookupEditViewModel
        {
            [DisplayName("Hizmet Kodu")]
            [Editable(false)]
            public string HizmetKodu { get; set; }

            [DisplayName("Hizmet ")]
            [Editable(false)]
            public string Hizmet { get; set; }
        }
        /// <summary>
        /// Routes a lookup by cari_kod. When o.session.localdencalis converts to true,
        /// ReadDataLokal reads the row straight from the database. Otherwise the code is sent as
        /// the only entry of a string list to apicarihesaplar/ReadData under o.session.apipath,
        /// along with the runtime type name of this class, and the DefaultReturn from GetApiSonuc2
        /// is passed back unchanged.
        /// </summary>
        public DefaultReturn ReadData(Oturum o, string carikod)
        {
            var dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = ReadDataLokal(o, carikod);
            }
            else
            {
                var uplist = new List<string>();
                uplist.Add(Tools.getstring(carikod));
                dr = StaticClasses.GetApiSonuc2(o.session.apipath + "apireel/apicarihesaplar/ReadData", uplist, o.session, GetType().ToString());
            }
            return dr;
        }

        /// <summary>
        /// Reads the CARI_HESAPLAR row whose cari_kod equals carikod and puts it in Sonuc as JSON.
        /// A failed read gives the message 'Geçersiz Cari!'. Any exception, from opening the
        /// connection to reading, is caught and reported with Basarili false.
        /// </summary>
        public DefaultReturn ReadDataLokal(Oturum o, string carikod)
        {
            var dr = new DefaultReturn();

            // Checked before any connection is opened, so a null or empty code never reaches the
            // database.
            if (string.IsNullOrEmpty(carikod))
            {
                dr.Basarili = false;
                dr.Sonuc = "Cari Seçiniz!";
                return dr;
            }

            try
            {
                using (var cn = new SqlConnection(o.connectionstring))
                {
                    // ChangeDatabase needs an open connection, so Open must come first; the query
                    // then runs in the database named by o.session.erp.erpdbname instead of the
                    // connection string's initial one.
                    cn.Open();
                    var km = cn.CreateCommand();
                    km.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));

                    var ST = new WelmeVia.MIKRO.Ortak.CARI_HESAPLAR();
                    ST.Temizle();
                    // WITH (NOLOCK) reads without taking shared locks, so the row can reflect
                    // other transactions' uncommitted changes; the code is bound as a parameter,
                    // not concatenated into the SQL.
                    km.CommandText = "select * from CARI_HESAPLAR with(nolock) where cari_kod=@carikod";
                    km.Parameters.Clear();
                    km.Parameters.AddWithValue("@carikod", carikod);

                    // Only the read's Basarili decides the outcome; the erpversiyon value goes to
                    // ReadData together with the command that already holds the query and its
                    // parameter.
                    if (ST.ReadData(km, o.session.erp.erpversiyon).Basarili)
                    {
                        dr.Basarili = true;
                        dr.Sonuc = Tools.tojson(ST);
                    }
                    else
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Geçersiz Cari!";
                    }
                }
            }
            catch (Exception e)
            {
                // e.ToString() includes the exception type, message and stack trace, so on failure
                // Sonuc holds that full text rather than a short message.
                dr.Basarili = false;
                dr.Sonuc = e.ToString();
            }
            return dr;
        }

        public DefaultReturn CariArama(Oturum o, CARIARAMA data)
        {
            var dr = new DefaultReturn();

            try
            {

                using (var cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    var km = cn.CreateCommand();
                    km.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));

                    km.CommandText = "exec reelsp_0_CariArama @ns,@ctrl,@userid,@menuno,@ipucu";
                    km.Parameters.Clear();
                    // Each string field of data goes through Tools.getstring and menuno through
                    // Tools.Tamsayi before it is bound.
                    km.Parameters.AddWithValue("@ns", Tools.getstring(data.ns));
                    km.Parameters.AddWithValue("@ctrl", Tools.getstring(data.ctrl));
                    km.Parameters.AddWithValue("@userid", o.session.userid);
                    km.Parameters.AddWithValue("@menuno", Tools.Tamsayi(data.menuno));
                    // Only the hint text is passed on through Tools.mysearch; ns and ctrl are
                    // bound after Tools.getstring alone.
                    km.Parameters.AddWithValue("@ipucu", Tools.mysearch(Tools.getstring(data.ipucu)));
                    var dt = new DataTable();
                    // DataTable.Load reads the reader to its end. A result with no rows is still
                    // reported as success.
                    dt.Load(km.ExecuteReader());

                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(dt);
                }
            }
            catch (Exception e)
            {
                dr.Basarili = false;
                dr.Sonuc = e.ToString();
            }

            return dr;
        }
        /// <summary>
        /// Looks up a row by cari_vdaire_no and returns it as JSON. An empty number gets its own
        /// message. When the read fails without an exception, Basarili is set false but no message
        /// is written to Sonuc, so callers should test Basarili rather than Sonuc.
        /// </summary>
        public DefaultReturn VergiNoyaGoreCariKontrolu(Oturum o, string vergino)
        {
            var dr = new DefaultReturn();

            if (string.IsNullOrEmpty(vergino))
            {
                dr.Basarili = false;
                dr.Sonuc = "Vergi Numarası Boş";
                return dr;
            }

            try
            {
                using (var cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    var km = cn.CreateCommand();
                    km.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));

                    var ST = new WelmeVia.MIKRO.Ortak.CARI_HESAPLAR();
                    ST.Temizle();
                    // If several rows share the same cari_vdaire_no, the query returns all of them
                    // and which one ends up in ST depends on ReadData.
                    km.CommandText = "select * from CARI_HESAPLAR with(nolock) where cari_vdaire_no=@vergino";
                    km.Parameters.Clear();
                    km.Parameters.AddWithValue("@vergino", vergino);

                    if (ST.ReadData(km, o.session.erp.erpversiyon).Basarili)
                    {
                        dr.Basarili = true;
                        dr.Sonuc = Tools.tojson(ST);
                    }
                    else
                    {
                        dr.Basarili = false;
                    }
                }
            }
            catch (Exception e)
            {
                dr.Basarili = false;
                dr.Sonuc = e.ToString();
            }
            return dr;
        }

        /// <summary>
        /// Looks up a row by cari_SpecRECno. The check runs on Tools.Tamsayi of the argument, so a
        /// value it turns into zero or less is refused, while the query binds the original Int64.
        /// As in VergiNoyaGoreCariKontrolu, a failed read leaves Sonuc unset.
        /// </summary>
        public DefaultReturn SpecRecnoyaGoreCariKontrol(Oturum o, Int64 specrecno)
        {
            var dr = new DefaultReturn();

            if (Tools.Tamsayi(specrecno) <= 0)
            {
                dr.Basarili = false;
                dr.Sonuc = "Kayıt Numarasını Belirtiniz!";
                return dr;
            }

            try
            {
                using (var cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    var km = cn.CreateCommand();
                    km.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));

                    var ST = new WelmeVia.MIKRO.Ortak.CARI_HESAPLAR();
                    ST.Temizle();
                    km.CommandText = "select * from CARI_HESAPLAR with(nolock) where cari_SpecRECno=@specrecno";
                    km.Parameters.Clear();
                    // AddWithValue infers a bigint parameter from the Int64 argument.
                    km.Parameters.AddWithValue("@specrecno", specrecno);

                    if (ST.ReadData(km, o.session.erp.erpversiyon).Basarili)
                    {
                        dr.Basarili = true;
                        dr.Sonuc = Tools.tojson(ST);
                    }
                    else
                    {
                        dr.Basarili = false;
                    }

                }
            }
            catch (Exception e)
            {
                dr.Basarili = false;
                dr.Sonuc = e.ToString();
            }
            return dr;
        }

        /// <summary>
        /// Inserts a row for caribilgi.cari_kod unless a read by that code succeeds. It uses the
        /// command passed in and never opens or closes a connection itself. The caller therefore
        /// chooses connection, database and any transaction, and km must already point at the right
        /// database. Any exception is caught and returned with Basarili false.
        /// </summary>
        public DefaultReturn CariKaydet(SqlCommand km, Oturum o, ReelClassLibrary.MIKRO.Tables.CARI_HESAPLAR caribilgi)
        {
            var dr = new DefaultReturn();

            try
            {
                var ST = new WelmeVia.MIKRO.Ortak.CARI_HESAPLAR();
                ST.Temizle();
                // A successful read by code with okumaTipi.Kodla counts as the record already
                // existing, and the whole copy-and-insert branch is skipped.
                if (!ST.ReadData(km, caribilgi.cari_kod, o.session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.Kodla).Basarili)
                {
                    // cari_fileid is fixed, and creator and last updater both come from
                    // o.session.erp.erpuserno. DateTime.Now is read twice, so the two timestamps
                    // can differ by a few ticks.
                    ST.cari_fileid = 31;
                    ST.cari_create_user = o.session.erp.erpuserno;
                    ST.cari_create_date = DateTime.Now;
                    ST.cari_lastup_user = o.session.erp.erpuserno;
                    ST.cari_lastup_date = DateTime.Now;
                    // Every copied field goes through the Tools converter for its target type
                    // (getstring, getbyte, getdeci, Tamsayi, getbool or getdate) rather than being
                    // assigned directly.
                    ST.cari_special1 = Tools.getstring(caribilgi.cari_special1);
                    ST.cari_special2 = Tools.getstring(caribilgi.cari_special2);
                    ST.cari_special3 = Tools.getstring(caribilgi.cari_special3);
                    ST.cari_kod = Tools.getstring(caribilgi.cari_kod);
                    ST.cari_unvan1 = Tools.getstring(caribilgi.cari_unvan1);
                    ST.cari_unvan2 = Tools.getstring(caribilgi.cari_unvan2);
                    ST.cari_hareket_tipi = Tools.getbyte(caribilgi.cari_hareket_tipi);
                    ST.cari_baglanti_tipi = Tools.getbyte(caribilgi.cari_baglanti_tipi);
                    ST.cari_stok_alim_cinsi = Tools.getbyte(caribilgi.cari_stok_alim_cinsi);
                    ST.cari_stok_satim_cinsi = Tools.getbyte(caribilgi.cari_stok_satim_cinsi);
                    ST.cari_muh_kod = Tools.getstring(caribilgi.cari_muh_kod);
                    ST.cari_muh_kod1 = Tools.getstring(caribilgi.cari_muh_kod1);
                    ST.cari_muh_kod2 = Tools.getstring(caribilgi.cari_muh_kod2);
                    ST.cari_doviz_cinsi = Tools.getbyte(caribilgi.cari_doviz_cinsi);
                    ST.cari_doviz_cinsi1 = Tools.getbyte(caribilgi.cari_doviz_cinsi1);
                    ST.cari_doviz_cinsi2 = Tools.getbyte(caribilgi.cari_doviz_cinsi2);
                    ST.cari_vade_fark_yuz = Tools.getdeci(caribilgi.cari_vade_fark_yuz);
                    ST.cari_vade_fark_yuz1 = Tools.getdeci(caribilgi.cari_vade_fark_yuz1);
                    ST.cari_vade_fark_yuz2 = Tools.getdeci(caribilgi.cari_vade_fark_yuz2);
                    ST.cari_KurHesapSekli = Tools.getbyte(caribilgi.cari_KurHesapSekli);
                    ST.cari_vdaire_adi = Tools.getstring(caribilgi.cari_vdaire_adi);
                    ST.cari_vdaire_no = Tools.getstring(caribilgi.cari_vdaire_no);
                    ST.cari_sicil_no = Tools.getstring(caribilgi.cari_sicil_no);
                    ST.cari_VergiKimlikNo = Tools.getstring(caribilgi.cari_VergiKimlikNo);
                    ST.cari_satis_fk = Tools.Tamsayi(caribilgi.cari_satis_fk);
                    ST.cari_odeme_cinsi = Tools.getbyte(caribilgi.cari_odeme_cinsi);
                    ST.cari_odeme_gunu = Tools.getbyte(caribilgi.cari_odeme_gunu);
                    ST.cari_odemeplan_no = Tools.Tamsayi(caribilgi.cari_odemeplan_no);
                    ST.cari_opsiyon_gun = Tools.Tamsayi(caribilgi.cari_opsiyon_gun);
                    ST.cari_cariodemetercihi = Tools.getbyte(caribilgi.cari_cariodemetercihi);
                    ST.cari_fatura_adres_no = Tools.Tamsayi(caribilgi.cari_fatura_adres_no);
                    ST.cari_sevk_adres_no = Tools.Tamsayi(caribilgi.cari_sevk_adres_no);
                    // Ten numbered bank groups follow, each copying cari_banka_tcmb_kodN,
                    // cari_banka_tcmb_subekodN, cari_banka_tcmb_ilkodN, cari_banka_hesapnoN and
                    // cari_banka_swiftkoduN for N from 1 to 10.
                    ST.cari_banka_tcmb_kod1 = Tools.getstring(caribilgi.cari_banka_tcmb_kod1);
                    ST.cari_banka_tcmb_subekod1 = Tools.getstring(caribilgi.cari_banka_tcmb_subekod1);
                    ST.cari_banka_tcmb_ilkod1 = Tools.getstring(caribilgi.cari_banka_tcmb_ilkod1);
                    ST.cari_banka_hesapno1 = Tools.getstring(caribilgi.cari_banka_hesapno1);
                    ST.cari_banka_swiftkodu1 = Tools.getstring(caribilgi.cari_banka_swiftkodu1);
                    ST.cari_banka_tcmb_kod2 = Tools.getstring(caribilgi.cari_banka_tcmb_kod2);
                    ST.cari_banka_tcmb_subekod2 = Tools.getstring(caribilgi.cari_banka_tcmb_subekod2);
                    ST.cari_banka_tcmb_ilkod2 = Tools.getstring(caribilgi.cari_banka_tcmb_ilkod2);
                    ST.cari_banka_hesapno2 = Tools.getstring(caribilgi.cari_banka_hesapno2);
                    ST.cari_banka_swiftkodu2 = Tools.getstring(caribilgi.cari_banka_swiftkodu2);
                    ST.cari_banka_tcmb_kod3 = Tools.getstring(caribilgi.cari_banka_tcmb_kod3);
                    ST.cari_banka_tcmb_subekod3 = Tools.getstring(caribilgi.cari_banka_tcmb_subekod3);
                    ST.cari_banka_tcmb_ilkod3 = Tools.getstring(caribilgi.cari_banka_tcmb_ilkod3);
                    ST.cari_banka_hesapno3 = Tools.getstring(caribilgi.cari_banka_hesapno3);
                    ST.cari_banka_swiftkodu3 = Tools.getstring(caribilgi.cari_banka_swiftkodu3);
                    ST.cari_banka_tcmb_kod4 = Tools.getstring(caribilgi.cari_banka_tcmb_kod4);
                    ST.cari_banka_tcmb_subekod4 = Tools.getstring(caribilgi.cari_banka_tcmb_subekod4);
                    ST.cari_banka_tcmb_ilkod4 = Tools.getstring(caribilgi.cari_banka_tcmb_ilkod4);
                    ST.cari_banka_hesapno4 = Tools.getstring(caribilgi.cari_banka_hesapno4);
                    ST.cari_banka_swiftkodu4 = Tools.getstring(caribilgi.cari_banka_swiftkodu4);
                    ST.cari_banka_tcmb_kod5 = Tools.getstring(caribilgi.cari_banka_tcmb_kod5);
                    ST.cari_banka_tcmb_subekod5 = Tools.getstring(caribilgi.cari_banka_tcmb_subekod5);
                    ST.cari_banka_tcmb_ilkod5 = Tools.getstring(caribilgi.cari_banka_tcmb_ilkod5);
                    ST.cari_banka_hesapno5 = Tools.getstring(caribilgi.cari_banka_hesapno5);
                    ST.cari_banka_swiftkodu5 = Tools.getstring(caribilgi.cari_banka_swiftkodu5);
                    ST.cari_banka_tcmb_kod6 = Tools.getstring(caribilgi.cari_banka_tcmb_kod6);
                    ST.cari_banka_tcmb_subekod6 = Tools.getstring(caribilgi.cari_banka_tcmb_subekod6);
                    ST.cari_banka_tcmb_ilkod6 = Tools.getstring(caribilgi.cari_banka_tcmb_ilkod6);
                    ST.cari_banka_hesapno6 = Tools.getstring(caribilgi.cari_banka_hesapno6);
                    ST.cari_banka_swiftkodu6 = Tools.getstring(caribilgi.cari_banka_swiftkodu6);
                    ST.cari_banka_tcmb_kod7 = Tools.getstring(caribilgi.cari_banka_tcmb_kod7);
                    ST.cari_banka_tcmb_subekod7 = Tools.getstring(caribilgi.cari_banka_tcmb_subekod7);
                    ST.cari_banka_tcmb_ilkod7 = Tools.getstring(caribilgi.cari_banka_tcmb_ilkod7);
                    ST.cari_banka_hesapno7 = Tools.getstring(caribilgi.cari_banka_hesapno7);
                    ST.cari_banka_swiftkodu7 = Tools.getstring(caribilgi.cari_banka_swiftkodu7);
                    ST.cari_banka_tcmb_kod8 = Tools.getstring(caribilgi.cari_banka_tcmb_kod8);
                    ST.cari_banka_tcmb_subekod8 = Tools.getstring(caribilgi.cari_banka_tcmb_subekod8);
                    ST.cari_banka_tcmb_ilkod8 = Tools.getstring(caribilgi.cari_banka_tcmb_ilkod8);
                    ST.cari_banka_hesapno8 = Tools.getstring(caribilgi.cari_banka_hesapno8);
                    ST.cari_banka_swiftkodu8 = Tools.getstring(caribilgi.cari_banka_swiftkodu8);
                    ST.cari_banka_tcmb_kod9 = Tools.getstring(caribilgi.cari_banka_tcmb_kod9);
                    ST.cari_banka_tcmb_subekod9 = Tools.getstring(caribilgi.cari_banka_tcmb_subekod9);
                    ST.cari_banka_tcmb_ilkod9 = Tools.getstring(caribilgi.cari_banka_tcmb_ilkod9);
                    ST.cari_banka_hesapno9 = Tools.getstring(caribilgi.cari_banka_hesapno9);
                    ST.cari_banka_swiftkodu9 = Tools.getstring(caribilgi.cari_banka_swiftkodu9);
                    ST.cari_banka_tcmb_kod10 = Tools.getstring(caribilgi.cari_banka_tcmb_kod10);
                    ST.cari_banka_tcmb_subekod10 = Tools.getstring(caribilgi.cari_banka_tcmb_subekod10);
                    ST.cari_banka_tcmb_ilkod10 = Tools.getstring(caribilgi.cari_banka_tcmb_ilkod10);
                    ST.cari_banka_hesapno10 = Tools.getstring(caribilgi.cari_banka_hesapno10);
                    ST.cari_banka_swiftkodu10 = Tools.getstring(caribilgi.cari_banka_swiftkodu10);
                    ST.cari_EftHesapNum = Tools.getbyte(caribilgi.cari_EftHesapNum);
                    ST.cari_Ana_cari_kodu = Tools.getstring(caribilgi.cari_Ana_cari_kodu);
                    ST.cari_satis_isk_kod = Tools.getstring(caribilgi.cari_satis_isk_kod);
                    ST.cari_sektor_kodu = Tools.getstring(caribilgi.cari_sektor_kodu);
                    ST.cari_bolge_kodu = Tools.getstring(caribilgi.cari_bolge_kodu);
                    ST.cari_grup_kodu = Tools.getstring(caribilgi.cari_grup_kodu);
                    ST.cari_temsilci_kodu = Tools.getstring(caribilgi.cari_temsilci_kodu);
                    ST.cari_muhartikeli = Tools.getstring(caribilgi.cari_muhartikeli);
                    ST.cari_firma_acik_kapal = Tools.getbool(caribilgi.cari_firma_acik_kapal);
                    ST.cari_BUV_tabi_fl = Tools.getbool(caribilgi.cari_BUV_tabi_fl);
                    ST.cari_cari_kilitli_flg = Tools.getbool(caribilgi.cari_cari_kilitli_flg);
                    ST.cari_etiket_bas_fl = Tools.getbool(caribilgi.cari_etiket_bas_fl);
                    ST.cari_Detay_incele_flg = Tools.getbool(caribilgi.cari_Detay_incele_flg);
                    ST.cari_efatura_fl = Tools.getbool(caribilgi.cari_efatura_fl);
                    ST.cari_POS_ongpesyuzde = Tools.getdeci(caribilgi.cari_POS_ongpesyuzde);
                    ST.cari_POS_ongtaksayi = Tools.getdeci(caribilgi.cari_POS_ongtaksayi);
                    ST.cari_POS_ongIskOran = Tools.getdeci(caribilgi.cari_POS_ongIskOran);
                    ST.cari_kaydagiristarihi = Tools.getdate(caribilgi.cari_kaydagiristarihi);
                    ST.cari_KabEdFCekTutar = Tools.getdeci(caribilgi.cari_KabEdFCekTutar);
                    ST.cari_hal_caritip = Tools.getbyte(caribilgi.cari_hal_caritip);
                    ST.cari_HalKomYuzdesi = Tools.getdeci(caribilgi.cari_HalKomYuzdesi);
                    ST.cari_TeslimSuresi = Tools.Tamsayi(caribilgi.cari_TeslimSuresi);
                    ST.cari_wwwadresi = Tools.getstring(caribilgi.cari_wwwadresi);
                    ST.cari_EMail = Tools.getstring(caribilgi.cari_EMail);
                    ST.cari_CepTel = Tools.getstring(caribilgi.cari_CepTel);
                    ST.cari_VarsayilanGirisDepo = Tools.Tamsayi(caribilgi.cari_VarsayilanGirisDepo);
                    ST.cari_VarsayilanCikisDepo = Tools.Tamsayi(caribilgi.cari_VarsayilanCikisDepo);
                    ST.cari_Portal_Enabled = Tools.getbool(caribilgi.cari_Portal_Enabled);
                    ST.cari_Portal_PW = Tools.getstring(caribilgi.cari_Portal_PW);
                    ST.cari_BagliOrtaklisa_Firma = Tools.Tamsayi(caribilgi.cari_BagliOrtaklisa_Firma);
                    ST.cari_kampanyakodu = Tools.getstring(caribilgi.cari_kampanyakodu);
                    ST.cari_b_bakiye_degerlendirilmesin_fl = Tools.getbool(caribilgi.cari_b_bakiye_degerlendirilmesin_fl);
                    ST.cari_a_bakiye_degerlendirilmesin_fl = Tools.getbool(caribilgi.cari_a_bakiye_degerlendirilmesin_fl);
                    ST.cari_b_irsbakiye_degerlendirilmesin_fl = Tools.getbool(caribilgi.cari_b_irsbakiye_degerlendirilmesin_fl);
                    ST.cari_a_irsbakiye_degerlendirilmesin_fl = Tools.getbool(caribilgi.cari_a_irsbakiye_degerlendirilmesin_fl);
                    ST.cari_b_sipbakiye_degerlendirilmesin_fl = Tools.getbool(caribilgi.cari_b_sipbakiye_degerlendirilmesin_fl);
                    ST.cari_a_sipbakiye_degerlendirilmesin_fl = Tools.getbool(caribilgi.cari_a_sipbakiye_degerlendirilmesin_fl);
                    // The record id comes from o.GetRandomRECidRECno and the Guid is newly
                    // generated. Both are set just before Insert, and caribilgi supplies neither.
                    ST.cari_RECid_RECno = o.GetRandomRECidRECno();
                    ST.cari_Guid = Guid.NewGuid();
                    // Insert runs on the caller's km, and its DefaultReturn replaces dr. On
                    // failure the message is prefixed: a Sonuc of X becomes 'Cari Kaydedilemedi!',
                    // a newline, then 'Hata Mesajı: X', and Basarili stays false.
                    dr = ST.Insert(km, o);
                    if (!dr.Basarili)
                    {
                        dr.Sonuc = "Cari Kaydedilemedi!" + Environment.NewLine + "Hata Mesajı: " + dr.Sonuc;
                        return dr;
                    }
                }

                // Reached both after a successful insert and when the record already existed, so a
                // true Basarili does not say which of the two happened; Sonuc holds the object
                // serialized as it stands.
                dr.Basarili = true;
                dr.Sonuc = Tools.tojson(ST);
            }
            catch (Exception e)
            {
                dr.Basarili = false;
                dr.Sonuc = e.ToString();
            }

            return dr;
        }
        /// <summary>
        /// Same local/remote switch as ReadData. Local calls go to CariKodAramaLokal; remote calls
        /// send menuno as a string, then arama, in that order, to apicarihesaplar/CariKodArama.
        /// </summary>
        public DefaultReturn CariKodArama(Oturum o, int menuno, string arama)
        {
            var dr = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                dr = CariKodAramaLokal(o, menuno, arama);
            }
            else
            {
                var uplist = new List<string>();
                uplist.Add(Tools.getstring(menuno));
                uplist.Add(Tools.getstring(arama));

                dr = StaticClasses.GetApiSonuc2(o.session.apipath + "apireel/apicarihesaplar/CariKodArama", uplist, o.session, GetType().ToString());
            }
            return dr;
        }
        /// <summary>
        /// Runs reelsp_0_CariKodArama with the session user, menuno and the search text passed
        /// through Tools.mysearch, and returns the full result table as JSON. Unlike CariArama,
        /// arama reaches mysearch without Tools.getstring first.
        /// </summary>
        public DefaultReturn CariKodAramaLokal(Oturum o, int menuno, string arama)
        {
            var dr = new DefaultReturn();

            try
            {
                using (var cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    var km = cn.CreateCommand();
                    km.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));

                    km.CommandText = "exec reelsp_0_CariKodArama @userid,@menuno,@arama";
                    km.Parameters.Clear();
                    km.Parameters.AddWithValue("@userid", o.session.userid);
                    km.Parameters.AddWithValue("@menuno", menuno);
                    km.Parameters.AddWithValue("@arama", Tools.mysearch(arama));
                    var dt = new DataTable();
                    dt.Load(km.ExecuteReader());

                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(dt);
                }
            }
            catch (Exception e)
            {
                dr.Basarili = false;
                dr.Sonuc = e.ToString();
            }

            return dr;
        }

        public DefaultReturn CariKodArama177(Oturum o, int menuno, string arama, string stokkodu)
        {
            var dr = new DefaultReturn();

            try
            {
                using (var cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    var km = cn.CreateCommand();
                    km.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));

                    km.CommandText = "exec reelsp_177_CariKodArama @userid,@menuno,@arama,@stok";
                    km.Parameters.Clear();
                    km.Parameters.AddWithValue("@userid", o.session.userid);
                    km.Parameters.AddWithValue("@menuno", menuno);
                    km.Parameters.AddWithValue("@arama", Tools.mysearch(arama));
                    km.Parameters.AddWithValue("@stok", stokkodu);
                    var dt = new DataTable();
                    dt.Load(km.ExecuteReader());

                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(dt);
                }
            }
            catch (Exception e)
            {
                dr.Basarili = false;
                dr.Sonuc = e.ToString();
            }

            return dr;
        }
        /// <summary>
        /// Counterpart of CariKodArama177 for reelsp_177_CariUnvanArama, with the same four
        /// parameters in the same order; only the procedure name differs.
        /// </summary>
        public DefaultReturn CariUnvanArama177(Oturum o, int menuno, string arama, string stokkodu)
        {
            var dr = new DefaultReturn();

            try
            {
                using (var cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    var km = cn.CreateCommand();
                    km.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));

                    km.CommandText = "exec reelsp_177_CariUnvanArama @userid,@menuno,@arama,@stok";
                    km.Parameters.Clear();
                    km.Parameters.AddWithValue("@userid", o.session.userid);
                    km.Parameters.AddWithValue("@menuno", menuno);
                    km.Parameters.AddWithValue("@arama", Tools.mysearch(arama));
                    km.Parameters.AddWithValue("@stok", stokkodu);
                    var dt = new DataTable();
                    dt.Load(km.ExecuteReader());

                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(dt);
                }
            }
            catch (Exception e)
            {
                dr.Basarili = false;
                dr.Sonuc = e.ToString();
            }

            return dr;
        }
        /// <summary>
        /// Runs reelsp_0_CariUnvanArama with the same three parameters as CariKodAramaLokal. There
        /// is no local/remote switch, so this always queries the database directly.
        /// </summary>
        public DefaultReturn CariUnvanArama(Oturum o, int menuno, string arama)
        {
            var dr = new DefaultReturn();

            try
            {
                using (var cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    var km = cn.CreateCommand();
                    km.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));

                    km.CommandText = "exec reelsp_0_CariUnvanArama @userid,@menuno,@arama";
                    km.Parameters.Clear();
                    km.Parameters.AddWithValue("@userid", o.session.userid);
                    km.Parameters.AddWithValue("@menuno", menuno);
                    km.Parameters.AddWithValue("@arama", Tools.mysearch(arama));
                    var dt = new DataTable();
                    dt.Load(km.ExecuteReader());

                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(dt);
                }
            }
            catch (Exception e)
            {
                dr.Basarili = false;
                dr.Sonuc = e.ToString();
            }

            return dr;
        }
        /// <summary>
        /// Calls reelsp_0_OncekiSonrakiCari with carikod and artis and returns the result as JSON.
        /// The table becomes a JSON string through Tools.DatatabletoClass, is deserialized into
        /// ONCEKISONRAKICARI and serialized again, so only columns that map onto that class reach
        /// Sonuc.
        /// </summary>
        public DefaultReturn OncekiSonrakiCari(Oturum o, string carikod, int artis)
        {
            var dr = new DefaultReturn();

            if (string.IsNullOrEmpty(carikod))
            {
                dr.Basarili = false;
                dr.Sonuc = "Cari Seçiniz!";
                return dr;
            }

            try
            {
                using (var cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    var km = cn.CreateCommand();
                    km.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));

                    var ST = new WelmeVia.MIKRO.Ortak.CARI_HESAPLAR();
                    ST.Temizle();
                    km.CommandText = "exec reelsp_0_OncekiSonrakiCari @carikod,@artis";
                    km.Parameters.Clear();
                    km.Parameters.AddWithValue("@carikod", carikod);
                    km.Parameters.AddWithValue("@artis", artis);
                    // SqlDataAdapter.Fill finds the connection already open and leaves it open, so
                    // the using block still closes it.
                    var da = new SqlDataAdapter(km);
                    var dt = new DataTable();
                    da.Fill(dt);
                    var RV = JsonConvert.DeserializeObject<ONCEKISONRAKICARI>(Tools.DatatabletoClass(dt));

                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(RV);
                }
            }
            catch (Exception e)
            {
                dr.Basarili = false;
                dr.Sonuc = e.ToString();
            }

            return dr;
        }
        /// <summary>
        /// Builds the DOVIZLER entries that match a row's cari_doviz_cinsi, cari_doviz_cinsi1 and
        /// cari_doviz_cinsi2. It loads all KUR_ISIMLERI rows first, then switches the same
        /// connection to read the row by cari_kod, then looks up each field's number among the
        /// loaded entries.
        /// </summary>
        public DefaultReturn CariyeGoreDovizListesi(Oturum o, string carikod)
        {
            var dr = new DefaultReturn();

            if (string.IsNullOrEmpty(carikod))
            {
                dr.Basarili = false;
                dr.Sonuc = "Cari Seçiniz!";
                return dr;
            }

            try
            {
                using (var cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    var km = cn.CreateCommand();
                    km.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpmasterdbname));
                    // Columns are aliased to DovizNo, DovizSembolu and DovizAdi so the table
                    // deserializes into DOVIZLER; rows are ordered by Kur_No. This query runs
                    // after switching to o.session.erp.erpmasterdbname.
                    km.CommandText = "select Kur_No as DovizNo,Kur_sembol as DovizSembolu,Kur_adi as DovizAdi from MikroDB_V16.dbo.KUR_ISIMLERI with(NOLOCK) order by Kur_No";
                    km.Parameters.Clear();
                    DataTable dt = new DataTable();
                    var da = new SqlDataAdapter(km);
                    da.Fill(dt);
                    List<DOVIZLER> allist = JsonConvert.DeserializeObject<List<DOVIZLER>>(Tools.tojson(dt));

                    // The command is reused, so switching database and clearing parameters before
                    // the second query keeps it in the ERP database with only @carikod bound.
                    km.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));

                    var cari = new WelmeVia.MIKRO.Ortak.CARI_HESAPLAR();
                    cari.Temizle();
                    km.CommandText = "select * from CARI_HESAPLAR with(NOLOCK) where cari_kod=@carikod";
                    km.Parameters.Clear();
                    km.Parameters.AddWithValue("@carikod", carikod);

                    // A missing row returns 'Cari Bulunamadı!' straight away, and the list loaded
                    // above is discarded.
                    if (!cari.ReadData(km, o.session.erp.erpversiyon).Basarili)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Cari Bulunamadı!";
                        return dr;
                    }

                    List<DOVIZLER> carialist = new List<DOVIZLER>();
                    // All three fields are handled alike: a value of 255 or more is skipped, and a
                    // value with no matching DovizNo adds nothing. For example, fields 0, 1 and
                    // 255 give the entries for DovizNo 0 and 1, in that order, if both exist. Two
                    // fields holding the same number add the same entry twice.
                    if (cari.cari_doviz_cinsi < 255)
                    {
                        var doviz = allist.Find(x => x.DovizNo == cari.cari_doviz_cinsi);
                        if (doviz != null)
                        {
                            carialist.Add(doviz);
                        }
                    }
                    if (cari.cari_doviz_cinsi1 < 255)
                    {
                        var doviz = allist.Find(x => x.DovizNo == cari.cari_doviz_cinsi1);
                        if (doviz != null)
                        {
                            carialist.Add(doviz);
                        }
                    }
                    if (cari.cari_doviz_cinsi2 < 255)
                    {
                        var doviz = allist.Find(x => x.DovizNo == cari.cari_doviz_cinsi2);
                        if (doviz != null)
                        {
                            carialist.Add(doviz);
                        }
                    }
                    // An empty list is still a success, for example when all three fields are 255
                    // or more.
                    dr.Sonuc = Tools.tojson(carialist);
                    dr.Basarili = true;
                }
            }
            catch (Exception e)
            {
                dr.Basarili = false;
                dr.Sonuc = e.ToString();
            }

            return dr;
        }

        /// <summary>
        /// Runs reelsp_0_GetAllErpCariler for the session user and menuNo and deserializes the JSON
        /// of the result table into CariHesapGridLookupEditViewModel rows. Column names must line
        /// up with the view model's properties to be filled; unmatched columns are dropped. Returns
        /// a SuccessDataResult with the list, or an ErrorDataResult with the exception text.
        /// </summary>
        public IDataResult<List<CariHesapGridLookupEditViewModel>> GetAllErpCariler(Oturum o, int menuNo)
        {
            var dr = new DefaultReturn();

            try
            {
                using (var cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    var km = cn.CreateCommand();

                    km.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    km.CommandText = "exec reelsp_0_GetAllErpCariler @userid,@menuno";
                    km.Parameters.Clear();
                    km.Parameters.AddWithValue("@userid", o.session.userid);
                    km.Parameters.AddWithValue("@menuno", menuNo);
                    var dt = new DataTable();
                    dt.Load(km.ExecuteReader());

                    var list = JsonConvert.DeserializeObject<List<CariHesapGridLookupEditViewModel>>(Tools.tojson(dt));

                    // Returning inside the using block still disposes the connection before the
                    // result reaches the caller.
                    return new SuccessDataResult<List<CariHesapGridLookupEditViewModel>>(list);
                }
            }
            catch (Exception e)
            {
                return new ErrorDataResult<List<CariHesapGridLookupEditViewModel>>(e.ToString());
            }
        }

        /// <summary>
        /// Same flow as GetAllErpCariler, using reelsp_0_GetAllErpHizmetler and the nested
        /// HizmetGridLookupEditViewModel, so the procedure's columns need to map onto HizmetKodu
        /// and Hizmet.
        /// </summary>
        public IDataResult<List<HizmetGridLookupEditViewModel>> GetAllErpHizmetler(Oturum o, int menuNo)
        {
            var dr = new DefaultReturn();

            try
            {
                using (var cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    var km = cn.CreateCommand();

                    km.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    km.CommandText = "exec reelsp_0_GetAllErpHizmetler @userid,@menuno";
                    km.Parameters.Clear();
                    km.Parameters.AddWithValue("@userid", o.session.userid);
                    km.Parameters.AddWithValue("@menuno", menuNo);
                    var dt = new DataTable();
                    dt.Load(km.ExecuteReader());

                    var list = JsonConvert.DeserializeObject<List<HizmetGridLookupEditViewModel>>(Tools.tojson(dt));

                    return new SuccessDataResult<List<HizmetGridLookupEditViewModel>>(list);
                }
            }
            catch (Exception e)
            {
                // Any failure, from opening the connection to deserializing the list, ends here,
                // and the exception text goes to ErrorDataResult.
                return new ErrorDataResult<List<HizmetGridLookupEditViewModel>>(e.ToString());
            }
        }
    }
}
