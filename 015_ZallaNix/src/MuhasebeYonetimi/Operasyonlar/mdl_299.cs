/*
 * Runs the accounting operations for one screen: searches, listing, a single-order fetch, saving
 * and deleting order documents, and turning guarantee movements into orders. Each public operation
 * reads the session flag localdencalis on every call. When it is true, the paired Lokal method
 * works directly against the ERP database. Otherwise the call goes to the remote API at apipath
 * plus "apireel/api_299/<name>" through GetApiSonuc2. The read-only Lokal methods run a stored
 * procedure and return the resulting table as JSON in DefaultReturn.Sonuc. The two save methods
 * insert SIPARISLER rows inside one transaction per call and queue a mail record per row group.
 * Failures come back as Basarili false with text in Sonuc rather than as thrown exceptions.
 */
using Newtonsoft.Json;
using ReelClassLibrary.Sistem.MailKuyruklari;
using WelmeVia.MIKRO.Ortak;
using ZallaNix.DataAccess;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using static TeldaRia.enumarations;

namespace ZallaNix.MuhasebeYonetimi.Operasyonlar
{
    /// <summary>
    /// Inherits the o and session members from BaseModel. o supplies the connection string, the ERP
    /// database name, the ERP user and the session flags. session supplies apipath for the remote
    /// calls.
    /// </summary>
    public class mdl_299 : ZallaNix.OrtakTanimlar.BaseModel
    {
        /// <summary>
        /// Keeps no state of its own, so every method reads connection and user data from o and
        /// session at the moment it is called.
        /// </summary>
        public mdl_299(TeldaRia.Utilities.Oturum o, TeldaRia.Utilities.SessionUser session) : base(o, session)
        {

        }

        /// <summary>
        /// Picks between the local and remote paths. The remote request sends an empty parameter
        /// list and the full type name as its last argument.
        /// </summary>
        public TeldaRia.DefaultReturn KonuArama()
        {
            DefaultReturn rtn = new DefaultReturn();

            // The flag is evaluated on each call, so changing localdencalis in the session
            // switches the path without creating a new instance.
            if (Tools.getbool(o.session.localdencalis))
            {
                rtn = KonuAramaLokal();
            }
            else
            {
                rtn = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_299/KonuArama", new List<string>(), session, this.GetType().ToString());
            }
            return rtn;
        }
        public TeldaRia.DefaultReturn KonuAramaLokal()
        {
            DefaultReturn rtn = new DefaultReturn();

            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();

                    SqlCommand cmd = conn.CreateCommand();
                    // The connection string's initial database can differ from the ERP company
                    // database, so the connection is switched before the dbo procedure is
                    // executed.
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    // A CommandTimeout of 0 lets ADO.NET wait without limit for the procedure to
                    // finish.
                    cmd.CommandTimeout = 0;
                    // The command is freshly created, so its CommandText starts empty and the +=
                    // acts as a plain assignment.
                    cmd.CommandText += "exec dbo.reelsp_299_Konular @ns,@ctrl,@userid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ns", this.GetType().ToString());
                    cmd.Parameters.AddWithValue("@ctrl", "KonuAramaLokal");
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    // Fill uses the already open connection and leaves it open; the using block
                    // closes it. A procedure that returns no rows still yields a table, which is
                    // serialized with no rows.
                    da.Fill(dt);

                    rtn.Basarili = true;
                    rtn.Sonuc = TeldaRia.Tools.tojson(dt);
                }
            }
            catch (Exception err)
            {
                // Any failure, from opening the connection to serialization, is returned with the
                // full exception text in Sonuc. Callers must check Basarili before treating Sonuc
                // as JSON.
                rtn.Basarili = false;
                rtn.Sonuc = err.ToString();
            }
            return rtn;
        }

        /// <summary>
        /// Same dispatch as KonuArama, targeting the Hesap198Arama endpoint.
        /// </summary>
        public TeldaRia.DefaultReturn Hesap198Arama()
        {
            DefaultReturn rtn = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                rtn = Hesap198AramaLokal();
            }
            else
            {
                rtn = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_299/Hesap198Arama", new List<string>(), session, this.GetType().ToString());
            }
            return rtn;
        }
        /// <summary>
        /// Same pattern as KonuAramaLokal with the procedure reelsp_299_Hesap198 and control name
        /// "Hesap198AramaLokal". Its rows are the codes a caller can put into List.Hesap198.
        /// </summary>
        public TeldaRia.DefaultReturn Hesap198AramaLokal()
        {
            DefaultReturn rtn = new DefaultReturn();

            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();

                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    cmd.CommandTimeout = 0;
                    cmd.CommandText += "exec dbo.reelsp_299_Hesap198 @ns,@ctrl,@userid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ns", this.GetType().ToString());
                    cmd.Parameters.AddWithValue("@ctrl", "Hesap198AramaLokal");
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);

                    rtn.Basarili = true;
                    rtn.Sonuc = TeldaRia.Tools.tojson(dt);
                }
            }
            catch (Exception err)
            {
                rtn.Basarili = false;
                rtn.Sonuc = err.ToString();
            }
            return rtn;
        }

        /// <summary>
        /// Same dispatch as KonuArama, targeting the GiderHesapArama endpoint.
        /// </summary>
        public TeldaRia.DefaultReturn GiderHesapArama()
        {
            DefaultReturn rtn = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                rtn = GiderHesapAramaLokal();
            }
            else
            {
                rtn = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_299/GiderHesapArama", new List<string>(), session, this.GetType().ToString());
            }
            return rtn;
        }
        /// <summary>
        /// Same pattern as KonuAramaLokal with the procedure reelsp_299_GiderHesap. Its rows are
        /// candidates for List.GiderKodu, which KaydetLokal later checks as a MASRAF_KODU.
        /// </summary>
        public TeldaRia.DefaultReturn GiderHesapAramaLokal()
        {
            DefaultReturn rtn = new DefaultReturn();

            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();

                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    cmd.CommandTimeout = 0;
                    cmd.CommandText += "exec dbo.reelsp_299_GiderHesap @ns,@ctrl,@userid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ns", this.GetType().ToString());
                    cmd.Parameters.AddWithValue("@ctrl", "GiderHesapAramaLokal");
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);

                    rtn.Basarili = true;
                    rtn.Sonuc = TeldaRia.Tools.tojson(dt);
                }
            }
            catch (Exception err)
            {
                rtn.Basarili = false;
                rtn.Sonuc = err.ToString();
            }
            return rtn;
        }

        /// <summary>
        /// Same dispatch as KonuArama, targeting the Listele endpoint.
        /// </summary>
        public TeldaRia.DefaultReturn Listele()
        {
            DefaultReturn rtn = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                rtn = ListeleLokal();
            }
            else
            {
                rtn = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_299/Listele", new List<string>(), session, this.GetType().ToString());
            }
            return rtn;
        }
        /// <summary>
        /// Runs reelsp_299_Listele for the session user and returns the order list as JSON.
        /// </summary>
        public TeldaRia.DefaultReturn ListeleLokal()
        {
            DefaultReturn rtn = new DefaultReturn();

            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();

                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    cmd.CommandTimeout = 0;
                    cmd.CommandText += "exec dbo.reelsp_299_Listele @ns,@ctrl,@userid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ns", this.GetType().ToString());
                    cmd.Parameters.AddWithValue("@ctrl", "ListeleLokal");
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);

                    rtn.Basarili = true;
                    rtn.Sonuc = TeldaRia.Tools.tojson(dt);
                }
            }
            catch (Exception err)
            {
                rtn.Basarili = false;
                rtn.Sonuc = err.ToString();
            }
            return rtn;
        }

        /// <summary>
        /// The local path forwards SipGuid to GetirLokal; the remote path is built the same way as
        /// the other API calls.
        /// </summary>
        public TeldaRia.DefaultReturn Getir(Guid SipGuid)
        {
            DefaultReturn rtn = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                rtn = GetirLokal(SipGuid);
            }
            else
            {
                rtn = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_299/Getir", new List<string>(), session, this.GetType().ToString());
            }
            return rtn;
        }
        public TeldaRia.DefaultReturn GetirLokal(Guid SipGuid)
        {
            DefaultReturn rtn = new DefaultReturn();

            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();

                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    cmd.CommandTimeout = 0;
                    cmd.CommandText += "exec dbo.reelsp_299_Getir @ns,@ctrl,@userid,@SipGuid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ns", this.GetType().ToString());
                    cmd.Parameters.AddWithValue("@ctrl", "ListeleLokal");
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@SipGuid", SipGuid);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);

                    rtn.Basarili = true;
                    rtn.Sonuc = TeldaRia.Tools.tojson(dt);
                }
            }
            catch (Exception err)
            {
                rtn.Basarili = false;
                rtn.Sonuc = err.ToString();
            }
            return rtn;
        }
        /// <summary>
        /// Same dispatch as KonuArama, targeting the TeminatListele endpoint.
        /// </summary>
        public TeldaRia.DefaultReturn TeminatListele()
        {
            DefaultReturn rtn = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                rtn = TeminatListeleLokal();
            }
            else
            {
                rtn = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_299/TeminatListele", new List<string>(), session, this.GetType().ToString());
            }
            return rtn;
        }
        /// <summary>
        /// Runs reelsp_299_TeminatListele with the same three parameters and returns its table as
        /// JSON.
        /// </summary>
        public TeldaRia.DefaultReturn TeminatListeleLokal()
        {
            DefaultReturn rtn = new DefaultReturn();

            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();

                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    cmd.CommandTimeout = 0;
                    cmd.CommandText += "exec dbo.reelsp_299_TeminatListele @ns,@ctrl,@userid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ns", this.GetType().ToString());
                    cmd.Parameters.AddWithValue("@ctrl", "TeminatListeleLokal");
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);

                    rtn.Basarili = true;
                    rtn.Sonuc = TeldaRia.Tools.tojson(dt);
                }
            }
            catch (Exception err)
            {
                rtn.Basarili = false;
                rtn.Sonuc = err.ToString();
            }
            return rtn;
        }

        /// <summary>
        /// The local path receives all five arguments. The API path sends the line list serialized
        /// with Tools.tojson as its single parameter.
        /// </summary>
        public TeldaRia.DefaultReturn Kaydet(List<mdl_299.List> _dsList, DateTime GirilecekTarih, string GirilecekCari, DateTime KesilecekTarih, string KesilecekCari)
        {
            DefaultReturn rtn = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                rtn = KaydetLokal(_dsList, GirilecekTarih, GirilecekCari, KesilecekTarih, KesilecekCari);
            }
            else
            {
                rtn = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_299/Kaydet", new List<string> { Tools.tojson(_dsList) }, session, this.GetType().ToString());
            }
            return rtn;
        }
        /// <summary>
        /// First checks that both customer codes exist, before any transaction starts. Then, inside
        /// one transaction, it handles each input line in turn. It validates the line's account
        /// codes, takes the next sequence number for series "198" and inserts a row for
        /// GirilecekCari. It adds a second row when a gider amount is present, then inserts the
        /// matching row for KesilecekCari and queues a mail record. The transaction is committed
        /// only after every line succeeds.
        /// </summary>
        public TeldaRia.DefaultReturn KaydetLokal(List<mdl_299.List> _dsList, DateTime GirilecekTarih, string GirilecekCari, DateTime KesilecekTarih, string KesilecekCari)
        {
            DefaultReturn rtn = new DefaultReturn();
            try
            {

                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    CARI_HESAPLAR _cari = new CARI_HESAPLAR();
                    CARI_HESAP_ADRESLERI _adres = new CARI_HESAP_ADRESLERI();
                    STOKLAR _stk = new STOKLAR();
                    HIZMET_HESAPLARI _hizhesap = new HIZMET_HESAPLARI();
                    PARTILOT _plot = new PARTILOT();
                    STOK_MARKALARI _markalar = new STOK_MARKALARI();
                    STOK_MODEL_TANIMLARI _model = new STOK_MODEL_TANIMLARI();
                    STOK_MUHASEBE_GRUPLARI _muh = new STOK_MUHASEBE_GRUPLARI();
                    STOK_ANA_GRUPLARI _san = new STOK_ANA_GRUPLARI();
                    STOK_ALT_GRUPLARI _salt = new STOK_ALT_GRUPLARI();
                    EVRAK_ACIKLAMALARI _evakack = new EVRAK_ACIKLAMALARI();
                    SIPARISLER _sip = new SIPARISLER();
                    STOK_HAREKETLERI _shrkt = new STOK_HAREKETLERI();
                    // The 198 account and the gider account are read into separate objects. This
                    // keeps _masraf.his_KDV intact after the gider lookup, since the KesilecekCari
                    // row reuses that pointer later in the same iteration.
                    MASRAF_HESAPLARI _masraf = new MASRAF_HESAPLARI();
                    MASRAF_HESAPLARI _masrafGider = new MASRAF_HESAPLARI();


                    // An unsuccessful ReadData is reported as a missing customer and ends the
                    // method immediately. At this point nothing has been written and no
                    // transaction exists.
                    cmd.CommandText = "select top 1 * from CARI_HESAPLAR WITH (NOLOCK) WHERE cari_kod=@cari_kod ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@cari_kod", Tools.getstring(GirilecekCari));
                    if (!_cari.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                    {
                        rtn.Sonuc = GirilecekCari + "Cari Hesap Bulunamadı.";
                        rtn.Basarili = false;
                        return rtn;
                    }

                    // Reuses _cari and overwrites the first read. Only the existence of each code
                    // matters here; the loaded customer fields are not used afterwards.
                    cmd.CommandText = "select top 1 * from CARI_HESAPLAR WITH (NOLOCK) WHERE cari_kod=@cari_kod ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@cari_kod", Tools.getstring(KesilecekCari));
                    if (!_cari.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                    {
                        rtn.Sonuc = KesilecekCari + " Cari Hesap Bulunamadı.";
                        rtn.Basarili = false;
                        return rtn;
                    }

                    // Setting cmd.Transaction is required because SqlCommand refuses to run on a
                    // connection that has a pending local transaction unless it is enlisted. Every
                    // later statement issued through cmd, including ReadData, VergiOrani and
                    // Insert calls that receive it, runs inside this transaction.
                    SqlTransaction _myTrans = cmd.Connection.BeginTransaction();
                    cmd.Transaction = _myTrans;
                    try
                    {
                        // Validation happens per line inside the transaction. A bad code on the
                        // third line therefore rolls back the rows already inserted for the first
                        // two lines.
                        foreach (mdl_299.List ls in _dsList)
                        {
                            // Looks the 198 code up as a MASRAF_KODU. The loaded record's his_KDV
                            // becomes the VAT pointer of the rows built from this code.
                            if (!_masraf.ReadData(cmd, ls.Hesap198, o.session.erp.erpversiyon, enumarations.okumaTipi.MASRAF_KODU).Basarili)
                            {
                                rtn.Sonuc = ls.Hesap198 + "  Hesap Bulunamadı.";
                                rtn.Basarili = false;
                                _myTrans.Rollback();
                                return rtn;
                            }
                            
                            // The gider code is optional. A null or empty GiderKodu skips the
                            // lookup entirely.
                            if (!string.IsNullOrEmpty(ls.GiderKodu))
                            {
                                if (!_masrafGider.ReadData(cmd, ls.GiderKodu, o.session.erp.erpversiyon, enumarations.okumaTipi.MASRAF_KODU).Basarili)
                                {
                                    rtn.Sonuc = ls.GiderKodu + "  Hesap Bulunamadı.";
                                    rtn.Basarili = false;
                                    _myTrans.Rollback();
                                    return rtn;
                                }
                            }


                            // 198 Siparis Satırı
                            _sip.Temizle();
                            // Temizle clears values left from the previous line before the
                            // GirilecekCari row is filled. This row carries sip_tip 1, while the
                            // KesilecekCari row below carries sip_tip 0.
                            _sip.sip_fileid = 21;
                            _sip.sip_create_date = DateTime.Now;
                            _sip.sip_lastup_date = DateTime.Now;
                            _sip.sip_create_user = o.session.erp.erpuserno;
                            _sip.sip_lastup_user = o.session.erp.erpuserno;
                            // The document dates are stored as date-only values through .Date. The
                            // create and update stamps keep the full current time.
                            _sip.sip_tarih = DateTime.Now.Date;
                            _sip.sip_teslim_tarih = DateTime.Now.Date;
                            _sip.sip_belge_tarih = DateTime.Now.Date;
                            _sip.sip_tip = 1;
                            _sip.sip_cins = 0;
                            _sip.sip_evrakno_seri = "198";
                            _sip.sip_projekodu = "BNK";
                            _sip.sip_cari_sormerk = "CARİ";
                            _sip.sip_stok_sormerk = Tools.getstring(ls.SorumlulukMerkezi);
                            // The maximum sequence is read inside the transaction, so rows
                            // inserted for earlier lines of the same call are counted. Each input
                            // line therefore gets its own number; for example, if the highest
                            // sequence for "198" is 41, the first line gets 42 and the second gets
                            // 43.
                            cmd.CommandText = "select max(sip_evrakno_sira) from SIPARISLER with (nolock) where sip_evrakno_seri=@Seri";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@Seri", _sip.sip_evrakno_seri);
                            int evraksira = Tools.Tamsayi(Tools.Tamsayi(cmd.ExecuteScalar()) + 1);
                            // When max plus one comes out as 1, the series has no usable number
                            // yet. In that case the sequence becomes the current four-digit year
                            // followed by the zero-padded "000001", which is year times one
                            // million plus one and fits in an int.
                            if (evraksira == 1)
                            {
                                string aylik = evraksira.ToString("D6");
                                string tamayay = DateTime.Now.Date.Year + Tools.getstring(aylik);
                                _sip.sip_evrakno_sira = Tools.Tamsayi(tamayay);
                                // The prefixed value is written back to evraksira so that the
                                // KesilecekCari row for this line uses the same number.
                                evraksira = _sip.sip_evrakno_sira;
                            }
                            else
                            {
                                _sip.sip_evrakno_sira = evraksira;
                            }
                            // The GirilecekCari row takes the caller's Satirno. An optional gider
                            // row takes Satirno + 1, and the KesilecekCari row takes Satirno again
                            // under a different sip_tip.
                            _sip.sip_satirno = ls.Satirno;
                            _sip.sip_musteri_kod = GirilecekCari;
                            _sip.sip_stok_kod = ls.Hesap198;
                            _sip.sip_harekettipi = 2;
                            // Quantity is fixed at 1, so the unit price and the line total are
                            // both the 198 amount.
                            _sip.sip_b_fiyat = ls.Hesap198Tutar;
                            _sip.sip_tutar = ls.Hesap198Tutar;
                            _sip.sip_vergi_pntr = _masraf.his_KDV;
                            // VAT is the amount times the rate found for the account's pointer,
                            // divided by 100. For example, 1000 at a rate of 18 gives 180.
                            _sip.sip_vergi = _sip.sip_tutar * Tools.VergiOrani(cmd, Tools.Tamsayi(_sip.sip_vergi_pntr)) / 100;

                            _sip.sip_aciklama = ls.GirilcekKonu;
                            _sip.sip_depono = 1;
                            _sip.sip_birim_pntr = 1;
                            _sip.sip_miktar = 1;

                            _sip.sip_doviz_cinsi = 0;
                            _sip.sip_doviz_kuru = 1;
                            _sip.sip_OnaylayanKulNo = o.session.erp.erpuserno;
                            _sip.sip_cagrilabilir_fl = true;
                            _sip.sip_Guid = Guid.NewGuid();

                            // rtn takes Insert's result. On failure its message is replaced with a
                            // fixed text after the whole transaction is rolled back.
                            rtn = _sip.Insert(cmd, o);
                            if (!rtn.Basarili)
                            {
                                _myTrans.Rollback();
                                rtn.Sonuc = "Siparis Kayıdı Yapılamadı.";
                                rtn.Basarili = false;
                                return rtn;
                            }

                                // Gideri Varsa
                                if (Tools.getdeci(ls.GiderTutar) > 0)
                                {
                                // The gider row reuses _sip without Temizle. Dates, sip_tip 1,
                                // series, sequence, project code and responsibility centre carry
                                // over from the 198 row, and only the fields set here change.
                                _sip.sip_satirno = ls.Satirno + 1;
                                _sip.sip_musteri_kod = GirilecekCari;
                                _sip.sip_stok_kod = ls.GiderKodu;
                                _sip.sip_harekettipi = 2;
                                _sip.sip_b_fiyat = ls.GiderTutar;

                                _sip.sip_aciklama = ls.GirilcekKonu;
                                _sip.sip_depono = 1;
                                _sip.sip_birim_pntr = 1;
                                _sip.sip_miktar = 1;
                                _sip.sip_tutar = ls.GiderTutar;
                                // The gider row's VAT pointer comes from the separately loaded
                                // _masrafGider record, not from the 198 account.
                                _sip.sip_vergi_pntr = _masrafGider.his_KDV;
                                _sip.sip_vergi = _sip.sip_tutar * Tools.VergiOrani(cmd, Tools.Tamsayi(_sip.sip_vergi_pntr)) / 100;


                                _sip.sip_doviz_cinsi = 0;
                                _sip.sip_doviz_kuru = 1;
                                _sip.sip_OnaylayanKulNo = o.session.erp.erpuserno;
                                _sip.sip_cagrilabilir_fl = true;
                                _sip.sip_Guid = Guid.NewGuid();

                                rtn = _sip.Insert(cmd, o);
                                if (!rtn.Basarili)
                                {
                                    _myTrans.Rollback();
                                    rtn.Sonuc = "Siparis Kayıdı Yapılamadı.";
                                    rtn.Basarili = false;
                                    return rtn;
                                }
                            }
                            

                            // Clears everything, including the gider row's values, before the
                            // KesilecekCari row is rebuilt from scratch.
                            _sip.Temizle();
                            _sip.sip_fileid = 21;
                            _sip.sip_create_date = DateTime.Now;
                            _sip.sip_lastup_date = DateTime.Now;
                            _sip.sip_create_user = o.session.erp.erpuserno;
                            _sip.sip_lastup_user = o.session.erp.erpuserno;
                            _sip.sip_tarih = DateTime.Now.Date;
                            _sip.sip_teslim_tarih = DateTime.Now.Date;
                            _sip.sip_belge_tarih = DateTime.Now.Date;
                            _sip.sip_tip = 0;
                            _sip.sip_cins = 0;
                            _sip.sip_evrakno_seri = "198";
                            // Shares series "198" and the same sequence as the GirilecekCari row.
                            // SilLokal's "198-<sequence>" key therefore removes both sides of an
                            // input line, and its gider row, together.
                            _sip.sip_evrakno_sira = Tools.Tamsayi(evraksira);
                            _sip.sip_projekodu = "BNK";
                            _sip.sip_cari_sormerk = "CARİ";
                            // The kesilecek side uses its own responsibility centre and
                            // description fields from the input line.
                            _sip.sip_stok_sormerk = Tools.getstring(ls.KesilecekSorumlulukMerkezi);
                            _sip.sip_satirno = ls.Satirno;
                            _sip.sip_musteri_kod = KesilecekCari;
                            _sip.sip_stok_kod = ls.Hesap198;
                            _sip.sip_harekettipi = 2;
                            _sip.sip_b_fiyat = ls.Hesap198Tutar;
                            
                            _sip.sip_aciklama = ls.KesilcekKonu;
                            _sip.sip_birim_pntr = 1;
                            _sip.sip_miktar = 1;
                            _sip.sip_depono = 1;
                            _sip.sip_tutar = ls.Hesap198Tutar;

                            // _masraf still holds the 198 account here, so this row gets the same
                            // VAT pointer and rate as the GirilecekCari row.
                            _sip.sip_vergi_pntr = _masraf.his_KDV;
                            _sip.sip_vergi = _sip.sip_tutar * Tools.VergiOrani(cmd, Tools.Tamsayi(_sip.sip_vergi_pntr)) / 100;
                            
                            _sip.sip_doviz_cinsi = 0;
                            _sip.sip_doviz_kuru = 1;
                            _sip.sip_OnaylayanKulNo = o.session.erp.erpuserno;
                            _sip.sip_cagrilabilir_fl = true;
                            _sip.sip_Guid = Guid.NewGuid();

                            rtn = _sip.Insert(cmd, o);
                            if (!rtn.Basarili)
                            {
                                _myTrans.Rollback();
                                rtn.Sonuc = "Siparis Kayıdı Yapılamadı.";
                                rtn.Basarili = false;
                                return rtn;
                            }


                            // One mail queue entry is created per input line. Its TableGuid is the
                            // Guid of the KesilecekCari row, the last row inserted for that line.
                            MailKuyruklariDAL mkdal;
                            MailKuyruk ck;
                            mkdal = new MailKuyruklariDAL();
                            ck = new MailKuyruk();
                            ck.CreatedBy = o.session.userid;
                            ck.TableName = "SIPARISLER_198";
                            ck.TableGuid = Tools.getstring(_sip.sip_Guid);
                            mkdal.Insert(o, ck);

                        }
                        // On success, Sonuc echoes the input lines as JSON. It is set before
                        // Commit, and Basarili becomes true only once the transaction block
                        // completes.
                        rtn.Sonuc = Tools.tojson(_dsList);
                        _myTrans.Commit();
                    }
                    catch (Exception ex)
                    {
                        // Any exception in the loop, including one from a lookup or from
                        // VergiOrani, undoes every row written in this call. The exception text is
                        // returned in Sonuc.
                        _myTrans.Rollback();
                        rtn.Sonuc = Tools.getstring(ex);
                        rtn.Basarili = false;
                        return rtn;
                    }
                    rtn.Basarili = true;
                }
            }
            catch (Exception err)
            {
                rtn.Basarili = false;
                rtn.Sonuc = err.ToString();
            }
            return rtn;
        }

        /// <summary>
        /// Same dispatch as KonuArama. The local path receives the document key.
        /// </summary>
        public TeldaRia.DefaultReturn Sil(string EvrakSeri)
        {
            DefaultReturn rtn = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                rtn = SilLokal(EvrakSeri);
            }
            else
            {
                rtn = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_299/Sil", new List<string>(), session, this.GetType().ToString());
            }
            return rtn;
        }
        /// <summary>
        /// The key compared against EvrakSeri is the series and sequence joined by a dash, for
        /// example "198-42". The delivered-quantity check and the delete both use this same
        /// expression.
        /// </summary>
        public TeldaRia.DefaultReturn SilLokal(string EvrakSeri)
        {
            DefaultReturn rtn = new DefaultReturn();

            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();

                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    cmd.CommandTimeout = 0;

                    // Sums sip_teslim_miktar across every row sharing the key, so a delivered
                    // quantity on any one row blocks deletion of the whole document.
                    cmd.CommandText = "select  SUM(sip_teslim_miktar) from  SIPARISLER WITH (NOLOCK) WHERE  CONVERT(nvarchar(max),sip_evrakno_seri)+'-'+CONVERT(nvarchar(max),sip_evrakno_sira)=@EvrakSeri";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@EvrakSeri", EvrakSeri);
                    int teslimmik = Tools.Tamsayi(cmd.ExecuteScalar());
                    // A blocked delete returns with the refusal message in Sonuc while Basarili is
                    // true. Callers can tell this case apart from a real deletion only by reading
                    // Sonuc.
                    if (teslimmik > 0)
                    {
                        rtn.Basarili = true;
                        rtn.Sonuc = "Teslim Miktarı Dolu Siparis Silinemez! Fatura Veya İrsaliye Bağlı";
                        return rtn;
                    }

                    // Deletes all rows with the key in one statement, covering both sides and any
                    // gider rows. It runs without an explicit transaction.
                    cmd.CommandText = "delete SIPARISLER WHERE  CONVERT(nvarchar(max),sip_evrakno_seri)+'-'+CONVERT(nvarchar(max),sip_evrakno_sira)=@EvrakSeri";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@EvrakSeri", EvrakSeri);
                    // The affected row count is not read, so a key matching no rows deletes
                    // nothing and still reports Basarili true.
                    cmd.ExecuteNonQuery();

                    rtn.Basarili = true;
                }
            }
            catch (Exception err)
            {
                rtn.Basarili = false;
                rtn.Sonuc = err.ToString();
            }
            return rtn;
        }


        /// <summary>
        /// Takes no arguments. The local path derives its work list from the database itself.
        /// </summary>
        public TeldaRia.DefaultReturn TeminatSiparisKaydet()
        {
            DefaultReturn rtn = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                rtn = TeminatSiparisKaydetLokal();
            }
            else
            {
                rtn = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_299/TeminatSiparisKaydet", new List<string>(), session, this.GetType().ToString());
            }
            return rtn;
        }
        /// <summary>
        /// Reads the pending rows from reelsp_299_Teminat and converts each matching customer
        /// movement into one order row. It records the order-to-movement link and queues a mail
        /// entry, all inside one transaction.
        /// </summary>
        public TeldaRia.DefaultReturn TeminatSiparisKaydetLokal()
        {
            DefaultReturn rtn = new DefaultReturn();
            try
            {

                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    CARI_HESAPLAR _cari = new CARI_HESAPLAR();
                    CARI_HESAP_ADRESLERI _adres = new CARI_HESAP_ADRESLERI();
                    STOKLAR _stk = new STOKLAR();
                    CARI_HESAP_HAREKETLERI _cariHaraket = new CARI_HESAP_HAREKETLERI();
                    PARTILOT _plot = new PARTILOT();
                    STOK_MARKALARI _markalar = new STOK_MARKALARI();
                    STOK_MODEL_TANIMLARI _model = new STOK_MODEL_TANIMLARI();
                    STOK_MUHASEBE_GRUPLARI _muh = new STOK_MUHASEBE_GRUPLARI();
                    STOK_ANA_GRUPLARI _san = new STOK_ANA_GRUPLARI();
                    STOK_ALT_GRUPLARI _salt = new STOK_ALT_GRUPLARI();
                    EVRAK_ACIKLAMALARI _evakack = new EVRAK_ACIKLAMALARI();
                    SIPARISLER _sip = new SIPARISLER();
                    STOK_HAREKETLERI _shrkt = new STOK_HAREKETLERI();
                    MASRAF_HESAPLARI _masraf = new MASRAF_HESAPLARI();

                    cmd.CommandText = "exec dbo.reelsp_299_Teminat @ns,@ctrl,@userid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ns", this.GetType().ToString());
                    cmd.Parameters.AddWithValue("@ctrl", "TeminatLokal");
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    // The table goes through JSON into TeminatSiparisList objects. Columns map to
                    // properties by name, and of these only ChaGuid is used below.
                    List<mdl_299.TeminatSiparisList> siparisListesi = JsonConvert.DeserializeObject<List<TeminatSiparisList>>(TeldaRia.Tools.tojson(dt));
                    // The transaction starts after the procedure has been read, so that read is
                    // not part of it. All inserts below are.
                    SqlTransaction _myTrans = cmd.Connection.BeginTransaction();
                    cmd.Transaction = _myTrans;
                    try
                    {
                        foreach (mdl_299.TeminatSiparisList ls in siparisListesi)
                        {
                            // 198 Siparis Satırı
                            cmd.CommandText = "select  * from CARI_HESAP_HAREKETLERI WITH (NOLOCK) WHERE cha_Guid=@cha_Guid";
                            // The movement is loaded by its Guid through the enlisted command.
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@cha_Guid", ls.ChaGuid);
                            bool _rtn = _cariHaraket.ReadData(cmd, o.session.erp.erpversiyon).Basarili;
                            // A movement that cannot be read is skipped without an error, and the
                            // loop continues with the next row.
                            if (_rtn)
                            {
                                _sip.Temizle();
                                _sip.sip_fileid = 21;
                                _sip.sip_create_date = DateTime.Now;
                                _sip.sip_lastup_date = DateTime.Now;
                                _sip.sip_create_user = o.session.erp.erpuserno;
                                _sip.sip_lastup_user = o.session.erp.erpuserno;
                                _sip.sip_tarih = DateTime.Now.Date;
                                _sip.sip_teslim_tarih = DateTime.Now.Date;
                                _sip.sip_belge_tarih = DateTime.Now.Date;
                                _sip.sip_tip = 0;
                                _sip.sip_cins = 0;
                                // Unlike KaydetLokal, the order takes its series, sequence and
                                // line number from the movement rather than from a newly computed
                                // "198" number.
                                _sip.sip_evrakno_seri = _cariHaraket.cha_evrakno_seri;
                                _sip.sip_evrakno_sira = _cariHaraket.cha_evrakno_sira;
                                _sip.sip_satirno = _cariHaraket.cha_satir_no;
                                // Every order uses the fixed customer code "198.01.099". The
                                // movement's cha_kod becomes the stock code.
                                _sip.sip_musteri_kod = "198.01.099";
                                _sip.sip_stok_kod = _cariHaraket.cha_kod;
                                _sip.sip_projekodu = "BNK";
                                _sip.sip_cari_sormerk = "CARİ";

                                // Uses hareket tipi 1, where KaydetLokal uses 2. The amount
                                // becomes both the unit price and the total, with quantity 1.
                                _sip.sip_harekettipi = 1;
                                _sip.sip_b_fiyat = _cariHaraket.cha_meblag;

                                _sip.sip_aciklama = _cariHaraket.cha_aciklama;
                                _sip.sip_birim_pntr = 1;
                                _sip.sip_miktar = 1;
                                _sip.sip_depono = 1;
                                _sip.sip_tutar = _cariHaraket.cha_meblag;

                                _sip.sip_doviz_cinsi = 0;
                                _sip.sip_doviz_kuru = 1;
                                _sip.sip_Guid = Guid.NewGuid();

                                rtn = _sip.Insert(cmd, o);
                                if (!rtn.Basarili)
                                {
                                    _myTrans.Rollback();
                                    rtn.Sonuc = "Siparis Kayıdı Yapılamadı.";
                                    rtn.Basarili = false;
                                    return rtn;
                                }
                                // Records which movement produced which order. This insert runs in
                                // the same transaction, so it is rolled back together with the
                                // orders if a later row fails.
                                cmd.CommandText = @"INSERT INTO [dbo].[REEL_SIPARISKAYDET_299]
           ([sipGuid]
           ,[chaGuid])
     VALUES
           (@SipGuid
           ,@ChaGuid)";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@SipGuid", _sip.sip_Guid);
                                cmd.Parameters.AddWithValue("@ChaGuid", _cariHaraket.cha_Guid);
                                cmd.ExecuteNonQuery();

                                MailKuyruklariDAL mkdal;
                                MailKuyruk ck;
                                mkdal = new MailKuyruklariDAL();
                                ck = new MailKuyruk();
                                ck.CreatedBy = o.session.userid;
                                // The mail queue entry is tagged "SIPARISLER_198_TEMINAT" and
                                // points at the new order's Guid.
                                ck.TableName = "SIPARISLER_198_TEMINAT";
                                ck.TableGuid = Tools.getstring(_sip.sip_Guid);
                                mkdal.Insert(o, ck);
                            }
                        }
                        // On success Sonuc is an empty string, even when every row was skipped.
                        rtn.Sonuc = "";
                        rtn.Basarili = true;
                        _myTrans.Commit();
                    }
                    catch (Exception ex)
                    {
                        // Rolls back every order and link row written in this call, and returns
                        // the exception text.
                        _myTrans.Rollback();
                        rtn.Sonuc = Tools.getstring(ex);
                        rtn.Basarili = false;
                        return rtn;
                    }
                    rtn.Basarili = true;
                }
            }
            catch (Exception err)
            {
                rtn.Basarili = false;
                rtn.Sonuc = err.ToString();
            }
            return rtn;
        }

        /// <summary>
        /// One input line for Kaydet. Each line becomes two SIPARISLER rows, or three when
        /// GiderTutar is above zero, all sharing one series-198 sequence number.
        /// </summary>
        public class List
        {
            public int Satirno { get; set; }
            public string GiderKodu { get; set; }
            /// <summary>
            /// Only a value above zero produces the gider row. Zero or negative amounts skip it.
            /// </summary>
            public decimal GiderTutar { get; set; }
            public string GirilcekKonu { get; set; }
            public string SorumlulukMerkezi { get; set; }

            /// <summary>
            /// Must exist as a MASRAF_KODU, or the whole save is rolled back. Hesap198Tutar is used
            /// unchanged for both the giriş and the kesilecek rows.
            /// </summary>
            public string Hesap198 { get; set; }
            public decimal Hesap198Tutar { get; set; }
            public string KesilcekKonu { get; set; }
            public string KesilecekSorumlulukMerkezi { get; set; }
        }
        /// <summary>
        /// Row shape for the order lists, with display names for each column and a dd.MM.yyyy
        /// format for Tarih. SeriSira matches the "series-sequence" key that Sil expects.
        /// </summary>
        public class SiparisList
        {
            [DisplayName("Siparis Guid")]
            [Display(Order = -1)]
            public Guid Guid { get; set; }
            [DisplayName("Siparis Tarihi")]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            public DateTime Tarih { get; set; }
            [DisplayName("Siparis No")]
            public string SeriSira { get; set; }
            [DisplayName("CariKod")]
            public string CariKod { get; set; }
            [DisplayName("CariUnvan")]
            public string CariUnvan { get; set; }
            [DisplayName("Hesap Kodu")]
            public string HesapKodu { get; set; }
            [DisplayName("Hesap Adı")]
            public string HesapAdı { get; set; }
            [DisplayName("Aciklama")]
            public string Aciklama { get; set; }
            [DisplayName("Sorumluluk Merkezi")]
            public string SorumlulukMerkezi { get; set; }
            [DisplayName("Tutar")]
            public decimal Tutar { get; set; }
            [DisplayName("Fatura No")]
            public string FaturaSeriSira { get; set; }

            /// <summary>
            /// Carries the raw sip_tip value that separates the GirilecekCari rows (1) from the
            /// KesilecekCari rows (0) written by KaydetLokal.
            /// </summary>
            [DisplayName("Siparis Tip")]
            [Display(Order = -1)]
            public int sip_tip { get; set; }
        }
        /// <summary>
        /// Deserialization target for reelsp_299_Teminat rows. TeminatSiparisKaydetLokal reads only
        /// ChaGuid from it to locate the customer movement.
        /// </summary>
        public class TeminatSiparisList
        {
            [DisplayName("Havale Guid")]
            [Display(Order = -1)]
            public Guid ChaGuid { get; set; }
            [DisplayName("Siparis Guid")]
            [Display(Order = -1)]
            public Guid SipGuid { get; set; }
            [DisplayName("Siparis Tarihi")]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            public DateTime Tarih { get; set; }
            [DisplayName("Siparis No")]
            public string SeriSira { get; set; }
            [DisplayName("CariKod")]
            public string CariKod { get; set; }
            [DisplayName("CariUnvan")]
            public string CariUnvan { get; set; }
            [DisplayName("Aciklama")]
            public string Aciklama { get; set; }
            [DisplayName("Tutar")]
            public decimal Tutar { get; set; }
            [DisplayName("Fatura No")]
            public string FaturaSeriSira { get; set; }
        }
    }
}
