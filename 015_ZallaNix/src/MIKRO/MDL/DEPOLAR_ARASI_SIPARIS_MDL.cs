/*
 * Reads and writes inter-depot order documents kept as rows of DEPOLAR_ARASI_SIPARISLER; one
 * document is every row sharing a series (ssip_evrakno_seri) and a sequence number
 * (ssip_evrakno_sira). The numbering methods return the next free, first, last, previous or
 * following sequence in a series, with 0 meaning none, so a caller can page between documents and
 * then load one with EvrakGetir. EvrakGetir builds a header from the first row and one line object
 * per row. EvrakKaydet takes that same shape back, validates it, and inserts or updates each line
 * inside one transaction. Other methods list open orders through a stored procedure and close a
 * whole document.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using TeldaRia.Utilities;
using TeldaRia;
using ReelClassLibrary;
using System.ServiceModel;
using ReelClassLibrary.MIKRO.ORTAK;
using WelmeVia.MIKRO.Ortak;
using Newtonsoft.Json;

namespace ZallaNix.MIKRO.MDL
{
    public class DEPOLAR_ARASI_SIPARIS_MDL
    {
        /// <summary>
        /// Proposes the next sequence number for a series: the highest stored ssip_evrakno_sira
        /// plus one, returned as a string in Sonuc. For example, if series "A" holds 3, 5 and 7,
        /// the result is "8"; for a series with no rows, ISNULL turns the missing maximum into 0,
        /// so the result is "1".
        /// </summary>
        public DefaultReturn EvrakSiraAl(
        Oturum o,
        string seri)
        {
            DefaultReturn dr = new DefaultReturn();

            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();

                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));

                    // The number is only read here and nothing is reserved, so two callers reading
                    // at the same time get the same value.
                    cmd.CommandText = "select ISNULL(max(ssip_evrakno_sira),0) +1 from DEPOLAR_ARASI_SIPARISLER with(nolock) where ssip_evrakno_seri=@seri";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@seri", seri);

                    dr.Basarili = true;
                    dr.Sonuc = Tools.getstring(Tools.Tamsayi(cmd.ExecuteScalar()));
                }
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }

            return dr;
        }

        /// <summary>
        /// Returns the lowest sequence in the series, or "0" when the series has no rows. Callers
        /// can test for 0 to recognize an empty series.
        /// </summary>
        public DefaultReturn IlkEvrakNo(
        Oturum o,
        string evrakseri)
        {
            DefaultReturn dr = new DefaultReturn();

            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();

                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));

                    cmd.CommandText = "SELECT ISNULL(MIN(ssip_evrakno_sira),0) from DEPOLAR_ARASI_SIPARISLER WITH (NOLOCK) WHERE ssip_evrakno_seri=@evrakseri";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@evrakseri", evrakseri);



                    dr.Basarili = true;
                    dr.Sonuc = Tools.Tamsayi(cmd.ExecuteScalar()).ToString();
                }
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }

            return dr;
        }
        /// <summary>
        /// Returns the highest sequence in the series, or "0" when it is empty. Unlike EvrakSiraAl,
        /// it adds no 1, so this is the last existing document, not the next free number.
        /// </summary>
        public DefaultReturn SonEvrakNo(
        Oturum o,
        string evrakseri)
        {
            DefaultReturn dr = new DefaultReturn();

            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();

                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));

                    cmd.CommandText = "SELECT ISNULL(MAX(ssip_evrakno_sira),0)from DEPOLAR_ARASI_SIPARISLER WITH (NOLOCK) WHERE ssip_evrakno_seri=@evrakseri";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@evrakseri", evrakseri);



                    dr.Basarili = true;
                    dr.Sonuc = Tools.Tamsayi(cmd.ExecuteScalar()).ToString();
                }
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }

            return dr;
        }

        /// <summary>
        /// Finds the nearest lower sequence in the same series. With stored sequences 3, 5 and 9:
        /// an evraksira of 5 gives "3", 4 also gives "3", and 3 gives "0", because no row qualifies
        /// and ISNULL turns the missing maximum into 0.
        /// </summary>
        public DefaultReturn OncekiEvrak(
        Oturum o,
        string evrakseri,
        int evraksira)
        {
            DefaultReturn dr = new DefaultReturn();

            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();

                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));

                    cmd.CommandText = "select ISNULL(max(ssip_evrakno_sira),0) from DEPOLAR_ARASI_SIPARISLER with(nolock) where ssip_evrakno_seri=@evrakseri and ssip_evrakno_sira<@evraksira";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@evrakseri", evrakseri);
                    cmd.Parameters.AddWithValue("@evraksira", evraksira);



                    dr.Basarili = true;
                    dr.Sonuc = Tools.Tamsayi(cmd.ExecuteScalar()).ToString();
                }
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }

            return dr;
        }

        /// <summary>
        /// Mirror of OncekiEvrak that finds the nearest higher sequence. With 3, 5 and 9: an
        /// evraksira of 5 gives "9", and 9 gives "0". Callers therefore have to treat 0 as "no
        /// following document" rather than a real number.
        /// </summary>
        public DefaultReturn SonrakiEvrak(
        Oturum o,
        string evrakseri,
        int evraksira)
        {
            DefaultReturn dr = new DefaultReturn();

            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();

                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));

                    cmd.CommandText = "SELECT ISNULL(MIN(ssip_evrakno_sira),0) from DEPOLAR_ARASI_SIPARISLER WITH (NOLOCK) WHERE ssip_evrakno_seri=@evrakseri and  ssip_evrakno_sira>@evraksira";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@evrakseri", evrakseri);
                    cmd.Parameters.AddWithValue("@evraksira", evraksira);



                    dr.Basarili = true;
                    dr.Sonuc = Tools.Tamsayi(cmd.ExecuteScalar()).ToString();
                }
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }

            return dr;
        }

        /// <summary>
        /// Loads one document as a DEPOLAR_ARASI_SEVK_EVRAK and returns it as JSON. The header and
        /// line list are created up front, so a series/sequence with no rows still returns Basarili
        /// true, with an empty line list and an unfilled header.
        /// </summary>
        public DefaultReturn EvrakGetir(
        Oturum o,
        string evrakseri,
        int evraksira)
        {
            DefaultReturn dr = new DefaultReturn();

            DEPOLAR_ARASI_SEVK_EVRAK evraks = new DEPOLAR_ARASI_SEVK_EVRAK();
            evraks.EVRAK_BILGILERI = new DEPOLAR_ARASI_SEVK_EVRAK_BILGILERI();
            evraks.SATIR_BILGILERI = new List<DEPOLAR_ARASI_SEVK_SATIR_BILGILERI>();



            try
            {

      
              using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));


                    // The LEFT JOIN keeps lines whose stock code has no STOKLAR row; their unit
                    // names then come back null. miktar2, miktar3 and miktar4 are the database
                    // function fn_StokBirimHesapla applied to the stored quantity with 2, 3 and 4
                    // as its last argument, next to the matching unit names. Rows are ordered by
                    // delivery date first and line number second, and that order becomes the order
                    // of SATIR_BILGILERI.
                    cmd.CommandText = @"select 
ssip_Guid
,ssip_stok_kod
,ssip_birim_pntr as birimno
,dbo.fn_StokIsmi(ssip_stok_kod) as isim
,ssip_miktar
,sto_birim1_ad AS birim1
,dbo.fn_StokBirimHesapla(ssip_stok_kod, 1, ssip_miktar, 2) AS miktar2
,sto_birim2_ad AS birim2
,dbo.fn_StokBirimHesapla(ssip_stok_kod, 1, ssip_miktar, 3) AS miktar3
,sto_birim3_ad  AS birim3
,dbo.fn_StokBirimHesapla(ssip_stok_kod, 1, ssip_miktar, 4) AS miktar4
,sto_birim4_ad AS birim4
,ssip_b_fiyat as birimfiyat
,ssip_tutar as tutar
,ssip_teslim_miktar as teslimmiktari
,ssip_projekodu
,ssip_sormerkezi
,ssip_teslim_tarih
,ssip_tarih
,ssip_belgeno
,ssip_belge_tarih
,ssip_cikdepo
,ssip_girdepo
,ssip_paket_kod
,ssip_aciklama
from DEPOLAR_ARASI_SIPARISLER with(NOLOCK)
LEFT JOIN STOKLAR with(nolock) on sto_kod = ssip_stok_kod where ssip_evrakno_seri=@evrakseri and ssip_evrakno_sira=@evraksira order by ssip_teslim_tarih,ssip_satirno";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@evrakseri", evrakseri);
                    cmd.Parameters.AddWithValue("@evraksira", evraksira);
                    SqlDataAdapter adap = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    adap.Fill(dt);


                    for(int i=0; i<dt.Rows.Count;i++)
                    {
                        // The header fields are taken from the first row only. Any other rows with
                        // different header values are not checked.
                        if(i==0)
                        {
                            evraks.EVRAK_BILGILERI.BelgeNo = Tools.getstring(dt.Rows[i]["ssip_belgeno"]);
                            evraks.EVRAK_BILGILERI.BelgeTarihi = Tools.getdate(dt.Rows[i]["ssip_belge_tarih"]);
                            evraks.EVRAK_BILGILERI.KaynakDepoNo = Tools.Tamsayi(dt.Rows[i]["ssip_girdepo"]);
                            // KaynakDepoNo is read from ssip_girdepo and ValtavoDepoNo from
                            // ssip_cikdepo, at both header and line level. EvrakKaydet writes
                            // these columns back with its own mapping per branch.
                            evraks.EVRAK_BILGILERI.ValtavoDepoNo = Tools.Tamsayi(dt.Rows[i]["ssip_cikdepo"]);
                            // EskiEvrak is set to true to mark the header as loaded from stored
                            // rows.
                            evraks.EVRAK_BILGILERI.EskiEvrak = true;
                            evraks.EVRAK_BILGILERI.EvrakTarihi = Tools.getdate(dt.Rows[i]["ssip_tarih"]);
                            evraks.EVRAK_BILGILERI.ProjeKodu = Tools.getstring(dt.Rows[i]["ssip_projekodu"]);
                            evraks.EVRAK_BILGILERI.SrmKodu = Tools.getstring(dt.Rows[i]["ssip_sormerkezi"]);
                            evraks.EVRAK_BILGILERI.TeslimTarihi = Tools.getdate(dt.Rows[i]["ssip_teslim_tarih"]);

                        }

                 
                        
                            // Each row, including the first, also becomes a line. recordguid
                            // carries the row's ssip_Guid, and EvrakKaydet uses it to find and
                            // update this same row on save.
                            DEPOLAR_ARASI_SEVK_SATIR_BILGILERI s = new DEPOLAR_ARASI_SEVK_SATIR_BILGILERI();
                            s.recordguid = Tools.getguid(dt.Rows[i]["ssip_Guid"]);
                            s.kod = Tools.getstring(dt.Rows[i]["ssip_stok_kod"]);
                            s.isim = Tools.getstring(dt.Rows[i]["isim"]);
                            s.miktar1 = Tools.getdeci(dt.Rows[i]["ssip_miktar"]);
                            s.birimno = Tools.Tamsayi(dt.Rows[i]["birimno"]);
                            s.birim1 = Tools.getstring(dt.Rows[i]["birim1"]);
                            s.miktar2 = Tools.getdeci(dt.Rows[i]["miktar2"]);
                            s.birim2 = Tools.getstring(dt.Rows[i]["birim2"]);
                            s.miktar3 = Tools.getdeci(dt.Rows[i]["miktar3"]);
                            s.birim3 = Tools.getstring(dt.Rows[i]["birim3"]);
                            s.miktar4 = Tools.getdeci(dt.Rows[i]["miktar4"]);
                            s.birim4 = Tools.getstring(dt.Rows[i]["birim4"]);
                            s.birimfiyat = Tools.getdeci(dt.Rows[i]["birimfiyat"]);
                            s.tutar = Tools.getdeci(dt.Rows[i]["tutar"]);
                            s.ProjeKodu = Tools.getstring(dt.Rows[i]["ssip_projekodu"]);
                            s.SrmKodu = Tools.getstring(dt.Rows[i]["ssip_sormerkezi"]);
                            s.teslimmiktari = Tools.getdeci(dt.Rows[i]["teslimmiktari"]);
                            s.TeslimTarihi = Tools.getdate(dt.Rows[i]["ssip_teslim_tarih"]);
                            s.KaynakDepoNo = Tools.Tamsayi(dt.Rows[i]["ssip_girdepo"]);
                            s.ValtavoDepoNo = Tools.Tamsayi(dt.Rows[i]["ssip_cikdepo"]);
                            s.Aciklama= Tools.getstring(dt.Rows[i]["ssip_aciklama"]);

                        evraks.SATIR_BILGILERI.Add(s);
                        
                    }
                }

                dr.Basarili = true;
                dr.Sonuc = Tools.tojson(evraks);
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }

            return dr;
        }


        /// <summary>
        /// Saves a document. It first checks the target depot, then the project code and the
        /// responsibility center (each only when given), then requires at least one line. It then
        /// writes every line in one transaction: a line whose recordguid matches a stored row
        /// updates that row, and any other line is inserted. Any failed write rolls back all lines
        /// of the call.
        /// </summary>
        public DefaultReturn EvrakKaydet(
Oturum o,
DEPOLAR_ARASI_SEVK_EVRAK evrak)
        {
            DefaultReturn dr = new DefaultReturn();

            DEPOLAR_MDL depomdl = new DEPOLAR_MDL();
            SORUMLULUK_MERKEZLERI_MDL mrkmdl = new SORUMLULUK_MERKEZLERI_MDL();
            PROJELER_MDL projmdl = new PROJELER_MDL();
            DEPOLAR_ARASI_SIPARISLER sip = new DEPOLAR_ARASI_SIPARISLER();

            STOKLAR stk = new STOKLAR();


            // Each check replaces dr, so a failed check returns the sub-model's own DefaultReturn
            // and message unchanged.
            dr = depomdl.ReadData(o, evrak.EVRAK_BILGILERI.ValtavoDepoNo);

            if (!dr.Basarili)
                return dr;

            if (!string.IsNullOrEmpty(evrak.EVRAK_BILGILERI.ProjeKodu))
            {
                dr = projmdl.ReadData(o, evrak.EVRAK_BILGILERI.ProjeKodu);

                if (!dr.Basarili)
                {
                   return dr;
                }
            }

            if (!string.IsNullOrEmpty(evrak.EVRAK_BILGILERI.SrmKodu))
            {
                dr = mrkmdl.ReadData(o, evrak.EVRAK_BILGILERI.SrmKodu);

                if (!dr.Basarili)
                {
                    return dr;
                }
            }

            // This check comes after the lookups, so an empty document with an unknown depot
            // reports the depot error first.
            if (evrak.SATIR_BILGILERI.Count==0)
            {
                dr.Basarili = false;
                dr.Sonuc = "Kayıt Edilecek Veri Bulunamadı!";
                return dr;
            }

            try
            {
                // Line numbers restart at 0 on every save and follow list order, so existing lines
                // are renumbered too. Lines saved as 0, 1, 2 and resubmitted with the middle one
                // removed become 0 and 1.
                int asc = 0;
          

                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();

                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));

                    // Every SELECT, UPDATE and INSERT below runs on this one command, so they all
                    // join this transaction.
                    SqlTransaction tr = conn.BeginTransaction(IsolationLevel.ReadUncommitted);
                    cmd.Transaction = tr;

                    // A single sip object is reused for all lines. Whatever the last line leaves
                    // in it supplies the series and sequence returned after commit.
                    foreach (DEPOLAR_ARASI_SEVK_SATIR_BILGILERI sat in evrak.SATIR_BILGILERI)
                    {
                        cmd.CommandText = "select * from DEPOLAR_ARASI_SIPARISLER with(NOLOCK) where ssip_Guid=@ssip_Guid";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@ssip_Guid", sat.recordguid);

                        // ReadData both decides update or insert and loads the stored row into
                        // sip, so fields not set below keep their stored values.
                        if (sip.ReadData(cmd, o.session.erp.erpversiyon).Basarili == true)
                        {
                            sip.ssip_lastup_user = o.session.erp.erpuserno;
                            sip.ssip_lastup_date = DateTime.Now;
                            sip.ssip_firmano = Tools.Tamsayi(o.session.erp.erpfirmano);
                            sip.ssip_subeno = Tools.Tamsayi(o.session.erp.erpsubeno);
                            // In the update branch the header supplies date, series, sequence,
                            // document number, project and responsibility center. A resubmitted
                            // line can therefore move to another series or sequence.
                            sip.ssip_tarih = evrak.EVRAK_BILGILERI.EvrakTarihi;
                            sip.ssip_evrakno_seri = evrak.EVRAK_BILGILERI.EvrakSeri;
                            sip.ssip_evrakno_sira = evrak.EVRAK_BILGILERI.EvrakSira;
                            sip.ssip_belgeno = evrak.EVRAK_BILGILERI.BelgeNo;
                            sip.ssip_belge_tarih = evrak.EVRAK_BILGILERI.BelgeTarihi;
                            sip.ssip_sormerkezi =Tools.getstring(evrak.EVRAK_BILGILERI.SrmKodu);
                            sip.ssip_projekodu = Tools.getstring(evrak.EVRAK_BILGILERI.ProjeKodu);
                            sip.ssip_special1 = "RCBT";
                            sip.ssip_teslim_tarih = sat.TeslimTarihi;
                            sip.ssip_satirno = asc;
                            sip.ssip_stok_kod = Tools.getstring(sat.kod);
                            sip.ssip_b_fiyat = Tools.getdeci(sat.birimfiyat);
                            sip.ssip_miktar = Tools.getdeci(sat.miktar1);
                            sip.ssip_birim_pntr = 1;
                            sip.ssip_teslim_miktar = Tools.getdeci(sat.teslimmiktari);
                            sip.ssip_tutar = Tools.getdeci(sat.tutar);
                            sip.ssip_aciklama= Tools.getstring(sat.Aciklama);
                            // In this branch the depot columns come from the line: ssip_cikdepo
                            // from the line's ValtavoDepoNo, ssip_girdepo from its KaynakDepoNo.
                            sip.ssip_cikdepo = Tools.Tamsayi(sat.ValtavoDepoNo);
                            sip.ssip_girdepo = Tools.Tamsayi(sat.KaynakDepoNo);

                            dr = sip.Update(cmd, o);

                            if(!dr.Basarili)
                            {
                                tr.Rollback();
                                dr.Sonuc = "Kayıt Hatası: " + dr.Sonuc;
                                return dr;
                            }

                            // The RECno is taken from the Sonuc of the Update.
                            sip.ssip_RECno = Tools.Tamsayi(dr.Sonuc);
                        }
                        else
                        {
                            // Temizle resets sip so that nothing from the previous line's read or
                            // write carries into the new row.
                            sip.Temizle();
                            // New rows get fixed values here: file id 86, special code "RCBT", and
                            // unit pointer 1 on both paths, so the amount in ssip_miktar is always
                            // tied to unit 1.
                            sip.ssip_fileid = 86;
                            sip.ssip_create_user = o.session.erp.erpuserno;
                            sip.ssip_create_date= DateTime.Now;
                            sip.ssip_lastup_user = o.session.erp.erpuserno;
                            sip.ssip_lastup_date = DateTime.Now;
                            sip.ssip_firmano = Tools.Tamsayi(o.session.erp.erpfirmano);
                            sip.ssip_subeno = Tools.Tamsayi(o.session.erp.erpsubeno);
                            sip.ssip_tarih = evrak.EVRAK_BILGILERI.EvrakTarihi;
                            sip.ssip_evrakno_seri = evrak.EVRAK_BILGILERI.EvrakSeri;
                            sip.ssip_evrakno_sira = evrak.EVRAK_BILGILERI.EvrakSira;
                            sip.ssip_belgeno = evrak.EVRAK_BILGILERI.BelgeNo;
                            sip.ssip_belge_tarih = evrak.EVRAK_BILGILERI.BelgeTarihi;
                            sip.ssip_projekodu = evrak.EVRAK_BILGILERI.ProjeKodu;
                            sip.ssip_sormerkezi = evrak.EVRAK_BILGILERI.SrmKodu;
                            sip.ssip_special1 = "RCBT";
                            sip.ssip_teslim_tarih = sat.TeslimTarihi;
                            sip.ssip_satirno = asc;
                            sip.ssip_stok_kod = Tools.getstring( sat.kod);
                            sip.ssip_b_fiyat = Tools.getdeci(sat.birimfiyat);
                            sip.ssip_miktar = Tools.getdeci(sat.miktar1);
                            sip.ssip_birim_pntr = 1;
                            sip.ssip_teslim_miktar = Tools.getdeci(sat.teslimmiktari);
                            sip.ssip_tutar = Tools.getdeci(sat.tutar);
                            sip.ssip_aciklama = Tools.getstring(sat.Aciklama);
                            // In the insert branch the depots come from the header, the reverse of
                            // the update branch: ssip_cikdepo from KaynakDepoNo and ssip_girdepo
                            // from ValtavoDepoNo.
                            sip.ssip_cikdepo = Tools.Tamsayi(evrak.EVRAK_BILGILERI.KaynakDepoNo);
                            sip.ssip_girdepo = Tools.Tamsayi(evrak.EVRAK_BILGILERI.ValtavoDepoNo);
                            // These two lines overwrite the header project and responsibility
                            // center set a few lines above, so inserted rows carry the line's
                            // codes, while updated rows carry the header's.
                            sip.ssip_projekodu = Tools.getstring(sat.ProjeKodu);
                            sip.ssip_sormerkezi = Tools.getstring(sat.SrmKodu);
                            // Each insert gets a fresh Guid, which is what a later EvrakGetir
                            // hands back as recordguid for updating.
                            sip.ssip_RECid_RECno = o.GetRandomRECidRECno();
                            sip.ssip_Guid = Guid.NewGuid();
                            dr = sip.Insert(cmd, o);
                            if (!dr.Basarili)
                            {
                                tr.Rollback();
                                dr.Sonuc = "Kayıt Hatası: " + dr.Sonuc;
                                return dr;
                            }
                            sip.ssip_RECno = Tools.Tamsayi(dr.Sonuc);
                        }
                        asc++;
                    }

                    // The commit happens only after every line has succeeded. dr here is still the
                    // last Insert/Update result, so its Sonuc holds that call's value.
                    tr.Commit();
                    dr.Basarili = true;
                    dr.evrakseri = sip.ssip_evrakno_seri;
                    dr.evraksira = sip.ssip_evrakno_sira;
                }
            }

            catch (Exception ex)
            {
                // An exception after BeginTransaction leaves the transaction uncommitted;
                // disposing the connection at the end of the using discards it.
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }

            return dr;
        }

        /// <summary>
        /// Runs reelsp_127_DepoSiparisOperasyon_Listele for the date range and depot, and returns
        /// its rows as a JSON list of line objects.
        /// </summary>
        public DefaultReturn AcikSiparisListele(Oturum o, DateTime ilktarih, DateTime sontarih, int Depo)
        {
            DefaultReturn dr = new DefaultReturn();

            try
            {
                using(SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();

                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring( o.session.erp.erpdbname));
                    cmd.CommandText = "exec reelsp_127_DepoSiparisOperasyon_Listele @ilktarih,@sontarih, @depo";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ilktarih", ilktarih);
                    cmd.Parameters.AddWithValue("@sontarih", sontarih);
                    cmd.Parameters.AddWithValue("@depo", Tools.Tamsayi(Depo));

                    SqlDataAdapter ad = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    ad.Fill(dt);

                    // The table goes through JSON into DEPOLAR_ARASI_SEVK_SATIR_BILGILERI and
                    // back. Only columns whose names match properties of that class survive, and
                    // unmatched columns are dropped by Json.NET's default handling.
                    List<DEPOLAR_ARASI_SEVK_SATIR_BILGILERI> list = JsonConvert.DeserializeObject<List<DEPOLAR_ARASI_SEVK_SATIR_BILGILERI>>(Tools.tojson(dt));

                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(list);

                }
            }
            catch(Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
                return dr;
            }

            return dr;

        }

        /// <summary>
        /// Closes a whole document by setting ssip_kapat_fl to 1 and clearing ssip_kapatmanedenkod
        /// on every row with this series and sequence. It takes no Oturum parameter and reads
        /// connection and database from the static Oturum.o instead.
        /// </summary>
        public DefaultReturn SiparisKapat(string seri,int sira)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(Oturum.o.connectionstring))
                {
                    conn.Open();
                    conn.ChangeDatabase(Oturum.o.session.erp.erpdbname);
                    SqlCommand cmd = conn.CreateCommand();
                    // A CommandTimeout of 0 lets the update run without a time limit.
                    cmd.CommandTimeout = 0;
                    SqlTransaction tr = cmd.Connection.BeginTransaction();
                    cmd.Transaction = tr;
                    cmd.CommandText = "update DEPOLAR_ARASI_SIPARISLER set ssip_kapat_fl=1 ,ssip_kapatmanedenkod='' where ssip_evrakno_seri=@seri and ssip_evrakno_sira=@sira";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@seri",seri);
                    cmd.Parameters.AddWithValue("@sira",sira);
                    try
                    {
                        // Matching no rows is not an error, so an unknown series/sequence still
                        // returns Basarili true, with Sonuc left unset.
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        // The inner catch rolls back explicitly and returns at once, so the outer
                        // catch only sees failures before or at the commit.
                        tr.Rollback();
                        dr.Basarili = false;
                        dr.Sonuc = ex.ToString();
                        return dr;
                    }
                    tr.Commit();
                    dr.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }

            return dr;
        }

    }
}
