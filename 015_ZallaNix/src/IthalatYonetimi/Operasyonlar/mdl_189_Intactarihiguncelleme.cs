/*
 * Supports changing the date and exchange rate of invoice documents in CARI_HESAP_HAREKETLERI that
 * match one fixed cha_evrak_tip, cha_cinsi and cha_ticaret_turu combination, along with their
 * linked stock movements. Each operation has a dispatcher that runs its Lokal method on the ERP
 * database when the session's localdencalis flag is set, and otherwise calls a remote API through
 * StaticClasses.GetApiSonuc2. The calls fit together in this order: list the documents, read one
 * by serial and sequence number to get its currency, look up the rate for the new date with
 * KurBul, then pass an Evrak carrying IntacTarihi and Kur to IntacTarihiGuncelle. Every result is
 * a DefaultReturn, and exceptions become Basarili false with the exception text.
 */
using ZallaNix.OrtakTanimlar;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace ZallaNix.IthalatYonetimi.Operasyonlar
{
    public class mdl_189_Intactarihiguncelleme : BaseModel
    {
        /// <summary>
        /// Carries both what is read and what is written. EvrakTarihi, DovizNo and Meblag come from
        /// GetFaturabySeriSiraLokal. EvrakSeri, EvrakSira, IntacTarihi and Kur are what
        /// IntacTarihiGuncelleLokal uses to find and rewrite the document, and Kur can be taken
        /// from KurBul.
        /// </summary>
        public class Evrak
        {
            public string EvrakSeri { get; set; }
            public int EvrakSira { get; set; }
            public DateTime EvrakTarihi { get; set; }
            public decimal Meblag { get; set; }
            public int DovizNo { get; set; }
            public DateTime IntacTarihi { get; set; }
            public decimal Kur { get; set; }
        }

        public mdl_189_Intactarihiguncelleme(Oturum o, SessionUser session) : base(o, session) { }

        /// <summary>
        /// Dispatcher for the document list: the local query or the remote API, with the result
        /// returned unchanged.
        /// </summary>
        public DefaultReturn GetFaturaListesi() 
        {
            DefaultReturn dr = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                dr = GetFaturaListesiLokal();
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_189_Intactarihiguncelleme/EvrakSira", new List<string> { Tools.tojson("") }, session, GetType().Name);
            }

            return dr;
        }

        /// <summary>
        /// Returns the matching documents as a JSON-serialized DataTable. Its columns carry display
        /// captions (with spaces) rather than property names, so the result is meant for a grid
        /// rather than for deserializing into Evrak.
        /// </summary>
        public DefaultReturn GetFaturaListesiLokal()
        {
            DefaultReturn dR = new DefaultReturn();
            try
            {
                using (SqlConnection connection = new SqlConnection(o.connectionstring))
                {
                    connection.Open();
                    connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    SqlCommand command = connection.CreateCommand();
                    command.CommandTimeout = 0;
                    // Grouping collapses the many movement rows of one document into a single
                    // line. A document whose rows differ in date or party code would appear once
                    // per distinct pair.
                    command.CommandText = @"SELECT 
cha_tarihi as [Evrak Tarihi]
,cha_evrakno_seri as [Evrak Seri]
,cha_evrakno_sira as [Evrak Sıra]
,cha_kod as [Cari Kod]
,dbo.fn_CarininIsminiBul(0, cha_kod) as [Cari Unvan]
FROM CARI_HESAP_HAREKETLERI with(nolock)
WHERE cha_evrak_tip = 63 AND cha_cinsi = 29 AND cha_ticaret_turu = 3
group by cha_evrakno_seri,cha_evrakno_sira,cha_tarihi,cha_kod
order by cha_evrakno_seri, cha_evrakno_sira";
                    command.Parameters.Clear();
                    DataTable toDataTable = new DataTable();
                    SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(command);
                    sqlDataAdapter.Fill(toDataTable);
                    dR.Basarili = true;
                    dR.Sonuc = Tools.tojson(toDataTable);
                }
            }
            catch (Exception ex)
            {
                dR.Basarili = false;
                dR.Sonuc = ex.ToString();
            }

            return dR;
        }

        /// <summary>
        /// Dispatcher for reading a single document's totals by serial and sequence number.
        /// </summary>
        public DefaultReturn GetFaturabySeriSira(string evrakSeri, int evrakSira)
        {
            DefaultReturn dr = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                dr = GetFaturabySeriSiraLokal(evrakSeri, evrakSira);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_189_Intactarihiguncelleme/EvrakSira", new List<string> { Tools.tojson("") }, session, GetType().Name);
            }

            return dr;
        }

        /// <summary>
        /// Aggregates over every movement row of one document: Meblag is the SUM, while date and
        /// currency take the MIN. For example, rows of 100 and 250 give Meblag 350.
        /// </summary>
        public DefaultReturn GetFaturabySeriSiraLokal(string evrakSeri, int evrakSira)
        {
            DefaultReturn dR = new DefaultReturn();
            try
            {
                using (SqlConnection connection = new SqlConnection(o.connectionstring))
                {
                    connection.Open();
                    connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    SqlCommand command = connection.CreateCommand();
                    command.CommandTimeout = 0;
                    command.CommandText = @"SELECT 
MIN(cha_tarihi) AS EvrakTarihi
, MIN(cha_d_cins) AS DovizNo
 , SUM(cha_meblag) AS Meblag
FROM CARI_HESAP_HAREKETLERI with(nolock)
where cha_evrak_tip = 63 and cha_cinsi = 29 and cha_ticaret_turu = 3 and cha_evrakno_seri = @seri and cha_evrakno_sira = @sira";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@seri", evrakSeri);
                    command.Parameters.AddWithValue("@sira", evrakSira);
                    DataTable toDataTable = new DataTable();
                    SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(command);
                    sqlDataAdapter.Fill(toDataTable);

                    Evrak evrak = new Evrak();
                    if (toDataTable.Rows.Count > 0)
                    {
                        // Only these three fields are filled, and the rest of Evrak stays at its
                        // default values.
                        evrak.EvrakTarihi = Tools.getdate(toDataTable.Rows[0]["EvrakTarihi"]);
                        evrak.DovizNo = Tools.Tamsayi(toDataTable.Rows[0]["DovizNo"]);
                        evrak.Meblag = Tools.getdeci(toDataTable.Rows[0]["Meblag"]);
                    }
                    else
                    {
                        evrak = null;
                    }

                    dR.Basarili = true;
                    dR.Sonuc = Tools.tojson(evrak);
                }
            }
            catch (Exception ex)
            {
                dR.Basarili = false;
                dR.Sonuc = ex.ToString();
            }

            return dR;
        }

        /// <summary>
        /// Dispatcher for the exchange-rate lookup used before an update.
        /// </summary>
        public DefaultReturn KurBul(DateTime intacTarihi, int dovizNo)
        {
            DefaultReturn dr = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                dr = KurBulLokal(intacTarihi, dovizNo);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_189_Intactarihiguncelleme/IntacTarihi", new List<string> { Tools.tojson("") }, session, GetType().Name);
            }

            return dr;
        }

        /// <summary>
        /// Asks the database function fn_KurBul for the rate of the given currency on the given
        /// day. Sonuc carries the decimal as text formatted with the current culture, so a caller
        /// must parse it with the same culture.
        /// </summary>
        public DefaultReturn KurBulLokal(DateTime intacTarihi, int dovizNo)
        {
            DefaultReturn dR = new DefaultReturn();
            try
            {
                using (SqlConnection connection = new SqlConnection(o.connectionstring))
                {
                    connection.Open();
                    connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));

                    SqlCommand command = connection.CreateCommand();
                    command.CommandTimeout = 0;
                    command.CommandText = "SELECT dbo.fn_KurBul(@tarih,@doviz,1)";
                    command.Parameters.Clear();
                    // Only the date part is sent, so a value at 15:30 is looked up as midnight of
                    // that day.
                    command.Parameters.AddWithValue("@tarih", intacTarihi.Date);
                    command.Parameters.AddWithValue("@doviz", dovizNo);
                    decimal kur = Tools.getdeci(command.ExecuteScalar());
                    
                    dR.Basarili = true;
                    dR.Sonuc = kur.ToString();
                }
            }
            catch (Exception ex)
            {
                dR.Basarili = false;
                dR.Sonuc = ex.ToString();
            }

            return dR;
        }

        /// <summary>
        /// Dispatcher for the update. Remotely, the whole Evrak is sent as JSON.
        /// </summary>
        public DefaultReturn IntacTarihiGuncelle(Evrak evrak)
        {
            DefaultReturn dr = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                dr = IntacTarihiGuncelleLokal(evrak);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_189_pIntactarihiguncelleme/IntacTarihiGuncelle", new List<string> { Tools.tojson(evrak) }, session, GetType().Name);
            }

            return dr;
        }

        /// <summary>
        /// Rewrites one document in three steps: read its movement rows, refuse if none exist or if
        /// the document is locked, then set date and rate on the movement rows and on the stock
        /// movements linked to them. Sonuc stays unset on success and holds a message or exception
        /// text on failure.
        /// </summary>
        public DefaultReturn IntacTarihiGuncelleLokal(Evrak evrak)
        {
            DefaultReturn dR = new DefaultReturn();

            try
            {
                using (SqlConnection connection = new SqlConnection(o.connectionstring))
                {
                    connection.Open();
                    connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    SqlCommand command = connection.CreateCommand();
                    command.CommandTimeout = 0;
                    // The row GUIDs read here drive the stock-movement updates later, so this read
                    // must happen before the UPDATE.
                    command.CommandText = "SELECT cha_Guid,cha_EXIMkodu,cha_kilitli FROM CARI_HESAP_HAREKETLERI with(nolock) where cha_evrak_tip=63 and cha_cinsi=29 and cha_ticaret_turu=3 and cha_evrakno_seri=@evrakSeri and cha_evrakno_sira=@evrakSira";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@evrakSeri", Tools.getstring(evrak.EvrakSeri));
                    command.Parameters.AddWithValue("@evrakSira",Tools.Tamsayi(evrak.EvrakSira));

                    DataTable evrakTablosu = new DataTable();
                    SqlDataAdapter adapter = new SqlDataAdapter(command);
                    adapter.Fill(evrakTablosu);

                    // An early return inside the using block still closes the connection.
                    if (evrakTablosu.Rows.Count == 0)
                    {
                        dR.Basarili = false;
                        dR.Sonuc = "Girmiş Olduğunuz Evrak Numarasına Ait İhracat Faturası Bulunamadı!";
                        return dR;
                    }

                    // The lock flag is read from the first returned row, and a locked value stops
                    // the whole update before anything is written.
                    if (Tools.getbool(evrakTablosu.Rows[0]["cha_kilitli"]))
                    {
                        dR.Basarili = false;
                        dR.Sonuc = "Kilitli Evrakta Güncelleme Yapamazsınız!";
                        return dR;
                    }

                    // The new IntacTarihi replaces cha_tarihi itself, and Kur replaces the
                    // currency rate, on every row of the document.
                    command.CommandText = @"UPDATE CARI_HESAP_HAREKETLERI SET cha_tarihi=@tarih, cha_d_kur=@kur where cha_evrak_tip=63 and cha_cinsi=29 and cha_ticaret_turu=3 and cha_evrakno_seri=@evrakSeri and cha_evrakno_sira=@evrakSira";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@evrakSeri", evrak.EvrakSeri);
                    command.Parameters.AddWithValue("@evrakSira", evrak.EvrakSira);
                    command.Parameters.AddWithValue("@tarih", evrak.IntacTarihi);
                    command.Parameters.AddWithValue("@kur", evrak.Kur);
                    command.ExecuteNonQuery();

                    // Each movement row's GUID identifies the stock movements recorded against it.
                    // A document with 3 rows therefore issues 3 stock updates after the single
                    // movement update.
                    for (int i = 0; i < evrakTablosu.Rows.Count; i++)
                    {
                        command.CommandText = "update STOK_HAREKETLERI set sth_har_doviz_kuru=@kur,sth_tarih=@tarih where sth_fat_uid=@chaGuid";
                        command.Parameters.Clear();
                        command.Parameters.AddWithValue("@kur", evrak.Kur);
                        command.Parameters.AddWithValue("@tarih", evrak.IntacTarihi);
                        command.Parameters.AddWithValue("@chaGuid", Tools.getguid(evrakTablosu.Rows[i]["cha_Guid"]));
                        command.ExecuteNonQuery();
                    }

                    dR.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                dR.Basarili = false;
                dR.Sonuc = ex.ToString();
            }

            return dR;
        }
    }
}
