/*
 * Serves the order screens' paste of customer item codes and the order printout, all from the
 * session's ERP database. The two paste methods share one connection per call and run one
 * parameterised query per pasted line. Each query maps the customer's own code to stock through
 * MULTIKOD_TANIMLARI. MultiStokKontrol keeps only the codes with no mapping.
 * SiparisStokDepoDetayli builds a detail row for each mapped stock, with open order quantity,
 * optional depot stock and last price. EvrakYazdir loads one stored document with its stock and
 * customer columns, and every method puts JSON or the exception text into Sonuc.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Newtonsoft.Json;
using TeldaRia;
using TeldaRia.Utilities;
using ReelClassLibrary.MIKRO.ORTAK;
using ReelClassLibrary.ORTAK.ENUM;

namespace ZallaNix.MIKRO.MDL
{
    /// <summary>
    /// The order screens' (82, 462) paste of customer codes and their printout.
    /// </summary>
    public partial class SIPARISLER_MDL
    {
        /// <summary>
        /// Depot 101, the Gebze warehouse whose stock the paste dialog shows.
        /// </summary>
        const int GebzeDepoNo = 101;

        /// <summary>
        /// Checks each pasted code against the customer's multi codes (MULTIKOD_TANIMLARI); Sonuc is
        /// the JSON list of the codes not found (empty when every code is matched).
        /// </summary>
        public DefaultReturn MultiStokKontrol(Oturum o, string carikod, List<SIPARIS_AKTARIM> satirlar)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                var bulunamayanlar = new List<SIPARIS_AKTARIM_SONUC>();
                using (SqlConnection cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();
                    using (SqlCommand cmd = cnn.CreateCommand())
                    {
                        cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                        // The query text is set once and only the parameters change per pasted
                        // line, so n codes cost n round trips. An empty list runs no query and
                        // returns the JSON of an empty list.
                        cmd.CommandText = "select count(*) from MULTIKOD_TANIMLARI with(nolock) where mcod_carikodu=@carikod and mcod_caristok_kod=@kod";
                        foreach (SIPARIS_AKTARIM satir in satirlar)
                        {
                            // Parameters are cleared on each pass so that AddWithValue does not
                            // add a second @carikod or @kod to the reused command.
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@carikod", Tools.getstring(carikod));
                            cmd.Parameters.AddWithValue("@kod", Tools.getstring(satir.Kod));
                            // A count of 0 means the customer has no multi code equal to this
                            // pasted code. A code pasted twice is checked twice and, if unmatched,
                            // reported twice, each time with its own line's quantity.
                            if (Tools.Tamsayi(cmd.ExecuteScalar()) == 0)
                                bulunamayanlar.Add(new SIPARIS_AKTARIM_SONUC { MultiKod = satir.Kod, Miktar = satir.Miktar });
                        }
                    }
                }
                dr.Basarili = true;
                dr.Sonuc = JsonConvert.SerializeObject(bulunamayanlar);
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }
            return dr;
        }

        /// <summary>
        /// For each pasted customer code: our stock card, its open sales order quantity, the stock in
        /// the Gebze depot (when depoDetayli) and the last price this customer was invoiced; Sonuc is
        /// the JSON list of SIPARIS_AKTARIM_DEPO.
        /// </summary>
        public DefaultReturn SiparisStokDepoDetayli(Oturum o, bool depoDetayli, string carikod, List<SIPARIS_AKTARIM> satirlar)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                var sonuc = new List<SIPARIS_AKTARIM_DEPO>();
                using (SqlConnection cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();
                    using (SqlCommand cmd = cnn.CreateCommand())
                    {
                        cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                        // Open order quantity sums ordered minus delivered over every open
                        // (sip_kapat_fl = 0) type 0 line of the stock, for all customers. The last
                        // price divides amount by quantity on this customer's latest type 1, kind
                        // 0 movement, newest by date and then by creation time. nullif turns a
                        // zero quantity into null so isnull yields 0 instead of a division error;
                        // amount 250 over quantity 10 gives 25. The left join keeps a mapping
                        // whose stock card is missing, with null name and flag.
                        cmd.CommandText = @"select mcod_stokkod, sto_isim, sto_pasif_fl,
isnull((select sum(sip_miktar - sip_teslim_miktar) from SIPARISLER with(nolock) where sip_stok_kod = mcod_stokkod and sip_tip = 0 and sip_kapat_fl = 0), 0) as aciksiparis,
case when @depodetayli = 1 then dbo.fn_DepodakiMiktar(mcod_stokkod, @depo, getdate()) else 0 end as depomiktar,
isnull((select top 1 sth_tutar / nullif(sth_miktar, 0) from STOK_HAREKETLERI with(nolock) where sth_stok_kod = mcod_stokkod and sth_cari_kodu = @carikod and sth_tip = 1 and sth_cins = 0 order by sth_tarih desc, sth_create_date desc), 0) as soncikisfiyati
from MULTIKOD_TANIMLARI with(nolock)
left join STOKLAR with(nolock) on sto_kod = mcod_stokkod
where mcod_carikodu = @carikod and mcod_caristok_kod = @kod";
                        foreach (SIPARIS_AKTARIM satir in satirlar)
                        {
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@carikod", Tools.getstring(carikod));
                            cmd.Parameters.AddWithValue("@kod", Tools.getstring(satir.Kod));
                            // The bool reaches SQL as a bit, which the case expression compares
                            // with 1; when it is false, depomiktar is 0 for every row.
                            cmd.Parameters.AddWithValue("@depodetayli", depoDetayli);
                            cmd.Parameters.AddWithValue("@depo", GebzeDepoNo);
                            DataTable dt = new DataTable();
                            new SqlDataAdapter(cmd).Fill(dt);
                            // A code mapped to several stock cards yields several rows, each
                            // carrying the pasted code and quantity. A code with no mapping adds
                            // nothing here; those are the codes MultiStokKontrol reports.
                            foreach (DataRow r in dt.Rows)
                            {
                                sonuc.Add(new SIPARIS_AKTARIM_DEPO
                                {
                                    StokKodu = Tools.getstring(r["mcod_stokkod"]),
                                    StokIsmi = Tools.getstring(r["sto_isim"]),
                                    Pasif = Tools.getbool(r["sto_pasif_fl"]),
                                    MultiKod = satir.Kod,
                                    AcikSiparisMiktari = Tools.getdeci(r["aciksiparis"]),
                                    GebzeMiktar = Tools.getdeci(r["depomiktar"]),
                                    SiparisMiktar = satir.Miktar,
                                    Miktar = satir.Miktar,
                                    SonCikisFiyati = Tools.getdeci(r["soncikisfiyati"])
                                });
                            }
                        }
                    }
                }
                dr.Basarili = true;
                dr.Sonuc = JsonConvert.SerializeObject(sonuc);
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }
            return dr;
        }

        /// <summary>
        /// The stored order (header with the customer, and its lines) as a JSON DataSet for the
        /// report designer; table 0 is the lines.
        /// </summary>
        public DefaultReturn EvrakYazdir(Oturum o, SIPARISTIPI siptip, SIPARISCINS sipcins, string evrakseri, int evraksira)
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
                        // Customer title and tax office come from the joins and repeat on every
                        // line row, which is how header data reaches the report. The left joins
                        // keep lines whose stock or customer card is missing.
                        cmd.CommandText = @"select SIPARISLER.*, sto_isim, sto_birim1_ad, cari_unvan1, cari_unvan2, cari_vdaire_adi, cari_vdaire_no
from SIPARISLER with(nolock)
left join STOKLAR with(nolock) on sto_kod = sip_stok_kod
left join CARI_HESAPLAR with(nolock) on cari_kod = sip_musteri_kod
where sip_tip = @siptip and sip_cins = @sipcins and sip_evrakno_seri = @evrakseri and sip_evrakno_sira = @evraksira order by sip_satirno";
                        cmd.Parameters.AddWithValue("@siptip", (int)siptip);
                        cmd.Parameters.AddWithValue("@sipcins", (int)sipcins);
                        cmd.Parameters.AddWithValue("@evrakseri", Tools.getstring(evrakseri));
                        cmd.Parameters.AddWithValue("@evraksira", evraksira);
                        DataSet ds = new DataSet();
                        // Filling with the name SIPARIS gives the table that name in the
                        // serialised DataSet; it is the only table filled, so Tables[0] is always
                        // it.
                        new SqlDataAdapter(cmd).Fill(ds, "SIPARIS");
                        // An unknown document gives zero rows and is reported as a failure with a
                        // message, unlike the paste methods, where an empty result is still a
                        // success.
                        if (ds.Tables[0].Rows.Count == 0)
                        {
                            dr.Basarili = false;
                            dr.Sonuc = "Yazdırılacak Evrak Bulunamadı!";
                            return dr;
                        }
                        dr.Basarili = true;
                        dr.Sonuc = JsonConvert.SerializeObject(ds);
                    }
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
