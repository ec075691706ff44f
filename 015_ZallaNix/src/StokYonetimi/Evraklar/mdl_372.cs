using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Newtonsoft.Json;
using ReelClassLibrary.MIKRO.ORTAK;
using ReelClassLibrary.ORTAK.ENUM;
using TeldaRia;
using TeldaRia.Utilities;
using ZallaNix.MIKRO.MDL;

namespace ZallaNix.StokYonetimi.Evraklar
{
    /// <summary>
    /// Sample tracking (numune) documents: stock movement lines in STOK_HAREKETLERI under one
    /// series, sequence, document type and kind. A line's GIRISCIKIS is its sth_tip (0 in, 1 out).
    /// </summary>
    public class mdl_372 : ZallaNix.OrtakTanimlar.BaseModel
    {
        public mdl_372(Oturum o, SessionUser session) : base(o, session)
        {
        }

        public DefaultReturn EvrakSiraAl(Oturum o, string seri, STOKHAREKET_EVRAKTIP sthevraktip, STOKHAREKET_CINS sthcins)
        {
            return new STOK_HAREKETLERI_MDL().EvrakSiraAl(o, seri, sthevraktip, sthcins);
        }

        public DefaultReturn IlkEvrakNo(Oturum o, STOKHAREKET_EVRAKTIP sthevraktip, STOKHAREKET_CINS sthcins, string seri)
        {
            return EvrakNoBul(o, "SELECT ISNULL(MIN(sth_evrakno_sira),0)", sthevraktip, sthcins, seri, 0);
        }

        public DefaultReturn SonEvrakNo(Oturum o, STOKHAREKET_EVRAKTIP sthevraktip, STOKHAREKET_CINS sthcins, string seri)
        {
            return EvrakNoBul(o, "SELECT ISNULL(MAX(sth_evrakno_sira),0)", sthevraktip, sthcins, seri, 0);
        }

        public DefaultReturn OncekiEvrakNo(Oturum o, STOKHAREKET_EVRAKTIP sthevraktip, STOKHAREKET_CINS sthcins, string seri, int sira)
        {
            return EvrakNoBul(o, "SELECT ISNULL(MAX(sth_evrakno_sira),0)", sthevraktip, sthcins, seri, sira, " and sth_evrakno_sira<@sira");
        }

        public DefaultReturn SonrakiEvrakNo(Oturum o, STOKHAREKET_EVRAKTIP sthevraktip, STOKHAREKET_CINS sthcins, string seri, int sira)
        {
            return EvrakNoBul(o, "SELECT ISNULL(MIN(sth_evrakno_sira),0)", sthevraktip, sthcins, seri, sira, " and sth_evrakno_sira>@sira");
        }

        /// <summary>Sonuc is the sequence found, "0" when there is none in that direction.</summary>
        private DefaultReturn EvrakNoBul(Oturum o, string secim, STOKHAREKET_EVRAKTIP sthevraktip, STOKHAREKET_CINS sthcins, string seri, int sira, string kosul = "")
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();
                    using (SqlCommand cmd = cnn.CreateCommand())
                    {
                        cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                        cmd.CommandText = secim + " FROM STOK_HAREKETLERI with(nolock) where sth_evrakno_seri=@seri and sth_evraktip=@sthevraktip and sth_cins=@sthcins" + kosul;
                        cmd.Parameters.AddWithValue("@seri", seri ?? string.Empty);
                        cmd.Parameters.AddWithValue("@sthevraktip", (int)sthevraktip);
                        cmd.Parameters.AddWithValue("@sthcins", (int)sthcins);
                        cmd.Parameters.AddWithValue("@sira", sira);
                        dr.Basarili = true;
                        dr.Sonuc = Tools.getstring(Tools.Tamsayi(cmd.ExecuteScalar()));
                    }
                }
            }
            catch (Exception err)
            {
                dr.Basarili = false;
                dr.Sonuc = err.ToString();
            }
            return dr;
        }

        /// <summary>Sonuc is the document (STOK_VIRMAN_EVRAK) as JSON; no lines means a new document.</summary>
        public DefaultReturn EvrakGetir(Oturum o, STOKHAREKET_EVRAKTIP sthevraktip, STOKHAREKET_CINS sthcins, string seri, int sira)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                STOK_VIRMAN_EVRAK evrak = new STOK_VIRMAN_EVRAK();
                evrak.EVRAK_BILGILERI.VirmanEvraktip = sthevraktip;
                evrak.EVRAK_BILGILERI.VirmanCins = sthcins;
                evrak.EVRAK_BILGILERI.EvrakSeri = seri;
                evrak.EVRAK_BILGILERI.EvrakSira = sira;
                using (SqlConnection cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();
                    using (SqlCommand cmd = cnn.CreateCommand())
                    {
                        cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                        cmd.CommandText = "SELECT sth_Guid, sth_tarih, sth_belge_no, sth_belge_tarih, sth_stok_kod, ISNULL(sto_isim,'') AS sto_isim, sth_tip, sth_miktar, sth_miktar2, sth_birim_pntr, sth_tutar, sth_har_doviz_cinsi, sth_vergi_pntr, sth_proje_kodu, sth_cari_srm_merkezi, sth_stok_srm_merkezi, sth_aciklama, sth_giris_depo_no, sth_cikis_depo_no, sth_parti_kodu, sth_lot_no, sth_odeme_op, sth_plasiyer_kodu" +
                            " FROM STOK_HAREKETLERI with(nolock) LEFT JOIN STOKLAR with(nolock) ON sto_kod=sth_stok_kod" +
                            " where sth_evrakno_seri=@seri and sth_evrakno_sira=@sira and sth_evraktip=@sthevraktip and sth_cins=@sthcins ORDER BY sth_satirno";
                        cmd.Parameters.AddWithValue("@seri", seri ?? string.Empty);
                        cmd.Parameters.AddWithValue("@sira", sira);
                        cmd.Parameters.AddWithValue("@sthevraktip", (int)sthevraktip);
                        cmd.Parameters.AddWithValue("@sthcins", (int)sthcins);
                        using (SqlDataReader rd = cmd.ExecuteReader())
                        {
                            while (rd.Read())
                            {
                                int depo = rd["sth_tip"].Tamsayi() == (int)GIRISCIKIS.Giren ? rd["sth_giris_depo_no"].Tamsayi() : rd["sth_cikis_depo_no"].Tamsayi();
                                decimal miktar = Tools.getdeci(rd["sth_miktar"]);
                                evrak.EVRAK_BILGILERI.EvrakTarihi = Convert.ToDateTime(rd["sth_tarih"]);
                                evrak.EVRAK_BILGILERI.BelgeNo = Tools.getstring(rd["sth_belge_no"]);
                                evrak.EVRAK_BILGILERI.BelgeTarihi = Convert.ToDateTime(rd["sth_belge_tarih"]);
                                evrak.EVRAK_BILGILERI.DepoNo = depo;
                                evrak.SATIR_BILGILERI.Add(new STOK_VIRMAN_SATIR_BILGILERI()
                                {
                                    recordguid = (Guid)rd["sth_Guid"],
                                    kod = Tools.getstring(rd["sth_stok_kod"]),
                                    isim = Tools.getstring(rd["sto_isim"]),
                                    cins = (GIRISCIKIS)rd["sth_tip"].Tamsayi(),
                                    miktar1 = miktar,
                                    miktar2 = Tools.getdeci(rd["sth_miktar2"]),
                                    birimno = rd["sth_birim_pntr"].Tamsayi(),
                                    birimfiyat = miktar == 0 ? 0 : Tools.getdeci(rd["sth_tutar"]) / miktar,
                                    DovizNo = rd["sth_har_doviz_cinsi"].Tamsayi(),
                                    VergiPointer = rd["sth_vergi_pntr"].Tamsayi(),
                                    projekodu = Tools.getstring(rd["sth_proje_kodu"]),
                                    srmkodu = Tools.getstring(rd["sth_cari_srm_merkezi"]),
                                    stoksrmkodu = Tools.getstring(rd["sth_stok_srm_merkezi"]),
                                    Aciklama = Tools.getstring(rd["sth_aciklama"]),
                                    DepoNo = depo,
                                    Partikod = Tools.getstring(rd["sth_parti_kodu"]),
                                    Lotno = rd["sth_lot_no"].Tamsayi(),
                                    OdemePlani = rd["sth_odeme_op"].Tamsayi(),
                                    PlasiyerKodu = Tools.getstring(rd["sth_plasiyer_kodu"]),
                                });
                            }
                        }
                    }
                }
                evrak.EVRAK_BILGILERI.EskiEvrak = evrak.SATIR_BILGILERI.Count > 0;
                dr.Basarili = true;
                dr.Sonuc = JsonConvert.SerializeObject(evrak);
            }
            catch (Exception err)
            {
                dr.Basarili = false;
                dr.Sonuc = err.ToString();
            }
            return dr;
        }

        /// <summary>Deletes one saved line of the document.</summary>
        public DefaultReturn SatirSil(Oturum o, STOKHAREKET_EVRAKTIP sthevraktip, STOKHAREKET_CINS sthcins, string seri, int sira, Guid recordguid)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();
                    using (SqlCommand cmd = cnn.CreateCommand())
                    {
                        cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                        cmd.CommandText = "DELETE FROM STOK_HAREKETLERI where sth_Guid=@guid and sth_evrakno_seri=@seri and sth_evrakno_sira=@sira and sth_evraktip=@sthevraktip and sth_cins=@sthcins";
                        cmd.Parameters.AddWithValue("@guid", recordguid);
                        cmd.Parameters.AddWithValue("@seri", seri ?? string.Empty);
                        cmd.Parameters.AddWithValue("@sira", sira);
                        cmd.Parameters.AddWithValue("@sthevraktip", (int)sthevraktip);
                        cmd.Parameters.AddWithValue("@sthcins", (int)sthcins);
                        dr.Basarili = true;
                        dr.Sonuc = Tools.getstring(cmd.ExecuteNonQuery());
                    }
                }
            }
            catch (Exception err)
            {
                dr.Basarili = false;
                dr.Sonuc = err.ToString();
            }
            return dr;
        }

        /// <summary>Saves the document through the stock movement model (see STOK_HAREKETLERI_MDL.EvrakKaydet).</summary>
        public DefaultReturn EvrakKaydet(Oturum o, STOK_VIRMAN_EVRAK evrak)
        {
            return new STOK_HAREKETLERI_MDL().EvrakKaydet(o, evrak);
        }
    }
}
