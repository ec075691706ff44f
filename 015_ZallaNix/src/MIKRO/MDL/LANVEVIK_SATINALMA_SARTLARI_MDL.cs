/*
 * Manages rows of LANVEVIK_SATINALMA_SARTLARI, each tying a stock code and a cari code to prices,
 * currency numbers, a rate and start and end dates. Listing returns one stock's rows with currency
 * symbols and the cari title resolved in SQL. Saving validates both codes, upserts by sas_guid,
 * then rewrites the end date of every row of that stock from the saved start date. Rows can be
 * flagged through sas_silindi or removed outright, and each method opens its own connection and
 * reports through a DefaultReturn.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.SqlClient;
using Newtonsoft.Json;
using WelmeVia.MIKRO.Ortak;
using DalleDex.Satinalma.Kartlar;
using TeldaRia;
using TeldaRia.Utilities;
namespace ZallaNix.MIKRO.MDL
{
    public class LANVEVIK_SATINALMA_SARTLARI_MDL
    {
        /// <summary>
        /// Flags the row with that guid by setting sas_silindi to 1 and leaves it in the table.
        /// </summary>
        public DefaultReturn PasifEt(Oturum o, ReelClassLibrary.PririLia.Satinalma.Kartlar.LANVEVIK_SATINALMA_SARTLARI row)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    LANVEVIK_SATINALMA_SARTLARI sas = new LANVEVIK_SATINALMA_SARTLARI(cmd);

                    cmd.CommandText = "UPDATE LANVEVIK_SATINALMA_SARTLARI set sas_silindi=1 where sas_guid=@sas_guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sas_guid", row.sas_guid);
                    // The affected-row count is not checked, so a guid that matches nothing still
                    // reports success.
                    cmd.ExecuteNonQuery();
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

        /// <summary>
        /// Returns every row for the stock code, including flagged ones, ordered by sas_carikodu
        /// descending.
        /// </summary>
        public DefaultReturn Listele (Oturum o, string StokKodu) 
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    LANVEVIK_SATINALMA_SARTLARI tur = new LANVEVIK_SATINALMA_SARTLARI(cmd);

                    cmd.CommandTimeout = 0;
                    // reelfn_DovizSembolu supplies values for both currency numbers and
                    // fn_CarininIsminiBul the title for the cari code. The loop below reads these
                    // computed columns by their aliases.
                    cmd.CommandText = "SELECT *,dbo.reelfn_DovizSembolu(sas_alisdovizi) as alisdoviz,dbo.reelfn_DovizSembolu(sas_alternatiffiyatdovizno) as alternatifdoviz ,sas_carikodu carikodu,dbo.fn_CarininIsminiBul(0,sas_carikodu) as cariunvan FROM LANVEVIK_SATINALMA_SARTLARI with(NOLOCK) where sas_stokkodu=@stokkodu order by sas_carikodu desc";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@stokkodu", StokKodu);
                    SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                    DataTable resulttable = new DataTable();
                    adapter.Fill(resulttable);
                    List<ReelClassLibrary.PririLia.Satinalma.Kartlar.LANVEVIK_SATINALMA_SARTLARI> result = new List<ReelClassLibrary.PririLia.Satinalma.Kartlar.LANVEVIK_SATINALMA_SARTLARI>();

                    // Each row is mapped by column name through the Tools helpers into the typed
                    // class. A column missing from the result makes the DataRow indexer throw,
                    // which fails the whole call.
                    for (int i = 0; i < resulttable.Rows.Count; i++)
                    {
                        ReelClassLibrary.PririLia.Satinalma.Kartlar.LANVEVIK_SATINALMA_SARTLARI item = new ReelClassLibrary.PririLia.Satinalma.Kartlar.LANVEVIK_SATINALMA_SARTLARI();
                        item.sas_id = Tools.Tamsayi(resulttable.Rows[i]["sas_id"]);
                        item.sas_guid = Tools.getguid(resulttable.Rows[i]["sas_guid"]);
                        item.sas_createdate = Tools.getdate(resulttable.Rows[i]["sas_createdate"]);
                        item.sas_createuser = Tools.Tamsayi(resulttable.Rows[i]["sas_createuser"]);
                        item.sas_lastupdate = Tools.getdate(resulttable.Rows[i]["sas_lastupdate"]);
                        item.sas_lastupuser = Tools.Tamsayi(resulttable.Rows[i]["sas_lastupuser"]);
                        item.sas_stokkodu = Tools.getstring(resulttable.Rows[i]["sas_stokkodu"]);
                        item.sas_carikodu = Tools.getstring(resulttable.Rows[i]["sas_carikodu"]);
                        // sas_cariunvan is filled from the computed cariunvan column, not from a
                        // stored field.
                        item.sas_cariunvan = Tools.getstring(resulttable.Rows[i]["cariunvan"]);
                        item.sas_baslangic = Tools.getdate(resulttable.Rows[i]["sas_baslangic"]);
                        item.sas_bitis = Tools.getdate(resulttable.Rows[i]["sas_bitis"]);
                        item.sas_alisfiyati = Tools.getdeci(resulttable.Rows[i]["sas_alisfiyati"]);
                        item.sas_alisdovizi = Tools.Tamsayi(resulttable.Rows[i]["sas_alisdovizi"]);
                        // Plain ToString is used here, so a NULL symbol becomes an empty string
                        // because DBNull prints as empty.
                        item.alisdoviz = (resulttable.Rows[i]["alisdoviz"]).ToString();
                        item.sas_alternatiffiyat = Tools.getdeci(resulttable.Rows[i]["sas_alternatiffiyat"]);
                        item.sas_alternatiffiyatdovizno = Tools.Tamsayi(resulttable.Rows[i]["sas_alternatiffiyatdovizno"]);
                        item.alternatifdoviz = (resulttable.Rows[i]["alternatifdoviz"]).ToString();
                        item.sas_kur = Tools.getdeci(resulttable.Rows[i]["sas_kur"]);
                        item.sas_silindi = Tools.getbool(resulttable.Rows[i]["sas_silindi"]);

                        result.Add(item);
                    }




                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(result);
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
        /// Removes the row for good, after first reading it to confirm it exists.
        /// </summary>
        public DefaultReturn SatirSil(Oturum o, ReelClassLibrary.PririLia.Satinalma.Kartlar.LANVEVIK_SATINALMA_SARTLARI row) 
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    LANVEVIK_SATINALMA_SARTLARI sas = new LANVEVIK_SATINALMA_SARTLARI(cmd);
                    cmd.CommandText = "select * from LANVEVIK_SATINALMA_SARTLARI with(nolock) where sas_guid=@sas_guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sas_guid", row.sas_guid);
                    // A missing row returns an error before any delete is attempted.
                    if (!sas.ReadData(cmd))
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Kayıt Okunamadı!";
                        return dr;
                    }

                    cmd.CommandText = "Delete from LANVEVIK_SATINALMA_SARTLARI where sas_guid=@sas_guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sas_guid", row.sas_guid);
                    cmd.ExecuteNonQuery();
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

        /// <summary>
        /// Validates the stock and cari codes, then upserts by row.sas_guid. On success the result
        /// is the Update or Insert outcome.
        /// </summary>
        public DefaultReturn Kaydet(Oturum o, ReelClassLibrary.PririLia.Satinalma.Kartlar.LANVEVIK_SATINALMA_SARTLARI row) 
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    LANVEVIK_SATINALMA_SARTLARI sas = new LANVEVIK_SATINALMA_SARTLARI(cmd);

                    STOKLAR stk = new STOKLAR();
                    CARI_HESAPLAR crh = new CARI_HESAPLAR();

                    // Both codes are read by code (okumaTipi.Kodla). On failure, the reader's
                    // Basarili stays false and its message is replaced by one naming the code,
                    // appended without a separator.
                    dr = stk.ReadData(cmd, row.sas_stokkodu, o.session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.Kodla);
                    if (!dr.Basarili)
                    {
                        dr.Sonuc = "Geçersiz Stok Kodu" + row.sas_stokkodu;
                        return dr;
                    }

                    dr = crh.ReadData(cmd, row.sas_carikodu, o.session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.Kodla);
                    if (!dr.Basarili)
                    {
                        dr.Sonuc = "Geçersiz Cari Kodu" + row.sas_carikodu;
                        return dr;
                    }

                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "select * from LANVEVIK_SATINALMA_SARTLARI with(nolock) where sas_guid=@sas_guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sas_guid", row.sas_guid);
                    // When the guid exists, the stock code and end date stay as stored and the
                    // other price fields come from row.
                    if (sas.ReadData(cmd))
                    {
                        sas.sas_lastupdate = DateTime.Now;
                        sas.sas_lastupuser = o.session.userid;
                        // .Date drops the time part, so only the day of the start is stored.
                        sas.sas_baslangic = Tools.getdate(row.sas_baslangic).Date;
                        sas.sas_carikodu = row.sas_carikodu.ToString();
                        sas.sas_alisfiyati = Tools.getdeci(row.sas_alisfiyati);
                        sas.sas_alisdovizi = Tools.Tamsayi(row.sas_alisdovizi);
                        sas.sas_alternatiffiyat = Tools.getdeci(row.sas_alternatiffiyat);
                        sas.sas_alternatiffiyatdovizno = Tools.Tamsayi(row.sas_alternatiffiyatdovizno);
                        sas.sas_kur = Tools.getdeci(row.sas_kur);
                        sas.sas_silindi = Tools.getbool(row.sas_silindi);
                        dr = sas.Update(cmd);
                        if (!dr.Basarili)
                        {
                            return dr;
                        }
                    }
                    else
                    {
                        // A fresh guid is generated, so a new row never keeps the guid the caller
                        // sent.
                        sas.sas_guid = Guid.NewGuid();
                        sas.sas_createdate = DateTime.Now;
                        sas.sas_createuser = o.session.userid;
                        sas.sas_lastupdate = DateTime.Now;
                        sas.sas_lastupuser = o.session.userid;
                        sas.sas_stokkodu = Tools.getstring(row.sas_stokkodu);
                        sas.sas_baslangic = Tools.getdate(row.sas_baslangic).Date;
                        sas.sas_bitis = Tools.getdate(row.sas_bitis).Date;
                        sas.sas_carikodu = row.sas_carikodu.ToString();
                        sas.sas_alisfiyati = Tools.getdeci(row.sas_alisfiyati);
                        sas.sas_alisdovizi = Tools.Tamsayi(row.sas_alisdovizi);
                        sas.sas_alternatiffiyat = Tools.getdeci(row.sas_alternatiffiyat);
                        sas.sas_alternatiffiyatdovizno = Tools.Tamsayi(row.sas_alternatiffiyatdovizno);
                        sas.sas_kur = Tools.getdeci(row.sas_kur);
                        sas.sas_silindi = Tools.getbool(row.sas_silindi);
                        dr = sas.Insert(cmd);
                        if (!dr.Basarili)
                        {
                            return dr;
                        }
                    }


                    // Runs after either branch and applies to every row of the stock code, the one
                    // just saved included: a start of day D sets all their end dates to D minus
                    // one day.
                    cmd.CommandText = "UPDATE LANVEVIK_SATINALMA_SARTLARI set sas_bitis=@bitis where sas_stokkodu=@sas_stokkodu";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sas_stokkodu", sas.sas_stokkodu);
                    // Both values come from sas, so in the update branch the stock code is the one
                    // already stored, not row.sas_stokkodu.
                    cmd.Parameters.AddWithValue("@bitis", sas.sas_baslangic.AddDays(-1));
                    cmd.ExecuteNonQuery();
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
