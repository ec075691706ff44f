/*
 * Reads and writes per-stock sales price rows in the ERP database for one session. It lists rows
 * by stock code and type, lists the price list definitions, saves a row, copies a price into
 * STOK_SATIS_FIYAT_LISTELERI, deletes a row and marks a row inactive. Every method opens its own
 * connection from o.connectionstring, switches to the database named in o.session.erp.erpdbname
 * and returns a DefaultReturn: Basarili tells success and Sonuc holds JSON, a message or exception
 * text. No state is kept between calls. Saving and deleting maintain a chain of consecutive
 * ssf_listeno values per stock and type.
 */
using ReelClassLibrary.PririLia.SatisYonetimi.Kartlar;
using WelmeVia.MIKRO.Ortak;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using static TeldaRia.Tools;

namespace ZallaNix.MIKRO.MDL
{
    public class LANVEVIK_SATIS_FIYATLARI_MDL
    {
        /// <summary>
        /// Returns all price rows of one stock code and type as a JSON list in Sonuc, highest
        /// ssf_listeno first. A stock code with no rows gives an empty list with Basarili true.
        /// </summary>
        public DefaultReturn Listele(Oturum o, int Tip, string StokKodu)
        {
            DefaultReturn result = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    // Switching after Open makes every later statement on this command run against
                    // the session's ERP database instead of the connection string's default
                    // database.
                    cmd.Connection.ChangeDatabase(getstring(o.session.erp.erpdbname));
                    DalleDex.SatisYonetimi.Kartlar.LANVEVIK_SATIS_FIYATLARI tbl = new DalleDex.SatisYonetimi.Kartlar.LANVEVIK_SATIS_FIYATLARI(cmd);
                    // A CommandTimeout of 0 lets the query run with no time limit.
                    cmd.CommandTimeout = 0;
                    // NOLOCK reads without waiting on locks, so uncommitted changes may appear.
                    // The doviz and alisdoviz columns carry the currency symbols for ssf_dovizno
                    // and ssf_alisdovizno, worked out in SQL.
                    cmd.CommandText = "SELECT *,dbo.reelfn_DovizSembolu(ssf_dovizno) as doviz,dbo.reelfn_DovizSembolu(ssf_alisdovizno) as alisdoviz FROM LANVEVIK_SATIS_FIYATLARI with(NOLOCK) where ssf_stokkodu=@stokkodu and ssf_tip=@tip order by ssf_listeno desc";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@stokkodu", StokKodu);
                    cmd.Parameters.AddWithValue("@tip", Tip);
                    SqlDataAdapter adp = new SqlDataAdapter(cmd);
                    DataTable table = new DataTable();
                    adp.Fill(table);
                    List<LANVEVIK_SATIS_FIYATLARI> liste = new List<LANVEVIK_SATIS_FIYATLARI>();
                    // Each DataTable row is copied field by field into a LANVEVIK_SATIS_FIYATLARI
                    // object through the Tools converters. ssf_tip is not copied, since the filter
                    // already fixes it to Tip.
                    for (int i = 0; i < table.Rows.Count; i++)
                    {
                        LANVEVIK_SATIS_FIYATLARI row = new LANVEVIK_SATIS_FIYATLARI();
                        row.ssf_id = Tamsayi(table.Rows[i]["ssf_id"]);
                        row.ssf_guid = getguid(table.Rows[i]["ssf_guid"]);
                        row.ssf_createdate = getdate(table.Rows[i]["ssf_createdate"]);
                        row.ssf_createuser = Tamsayi(table.Rows[i]["ssf_createuser"]);
                        row.ssf_lastupdate = getdate(table.Rows[i]["ssf_lastupdate"]);
                        row.ssf_lastupuser = Tamsayi(table.Rows[i]["ssf_lastupuser"]);
                        row.ssf_stokkodu = getstring(table.Rows[i]["ssf_stokkodu"]);
                        row.ssf_baslangic = getdate(table.Rows[i]["ssf_baslangic"]);
                        row.ssf_bitis = getdate(table.Rows[i]["ssf_bitis"]);
                        row.ssf_listeno = Tamsayi(table.Rows[i]["ssf_listeno"]);
                        row.ssf_depono = Tamsayi(table.Rows[i]["ssf_depono"]);
                        row.ssf_birimpointer = Tamsayi(table.Rows[i]["ssf_birimpointer"]);
                        row.ssf_odemeplani = Tamsayi(table.Rows[i]["ssf_odemeplani"]);
                        row.ssf_fiyati = getdeci(table.Rows[i]["ssf_fiyati"]);
                        row.ssf_dovizno = Tamsayi(table.Rows[i]["ssf_dovizno"]);
                        row.ssf_alisfiyati = getdeci(table.Rows[i]["ssf_alisfiyati"]);
                        row.ssf_alisdovizno = Tamsayi(table.Rows[i]["ssf_alisdovizno"]);
                        row.ssf_kur = getdeci(table.Rows[i]["ssf_kur"]);
                        row.doviz = getstring(table.Rows[i]["doviz"]);
                        row.alisdoviz = getstring(table.Rows[i]["alisdoviz"]);
                        row.ssf_silindi = getbool(table.Rows[i]["ssf_silindi"]);
                        row.ssf_sirano = Tamsayi(table.Rows[i]["ssf_sirano"]);
                        liste.Add(row);
                    }
                    // Sonuc holds the list serialized by tojson. An empty list still counts as
                    // success.
                    result.Basarili = true;
                    result.Sonuc = tojson(liste);
                }
            }
            catch (Exception ex)
            {
                // Any failure, from opening the connection to serializing the list, ends here and
                // returns the exception's full text in Sonuc.
                result.Basarili = false;
                result.Sonuc = ex.ToString();
            }
            return result;
        }
        /// <summary>
        /// Returns every price list definition as a serialized DataTable, with ListeNo taken from
        /// sfl_sirano and Aciklama, in ascending ListeNo order. There is no filter.
        /// </summary>
        public DefaultReturn FiyatListeno(Oturum o)
        {
            DefaultReturn result = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(getstring(o.session.erp.erpdbname));
                    DalleDex.SatisYonetimi.Kartlar.LANVEVIK_SATIS_FIYATLARI tbl = new DalleDex.SatisYonetimi.Kartlar.LANVEVIK_SATIS_FIYATLARI(cmd);
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "select  sfl_sirano AS ListeNo,sfl_aciklama as [Aciklama] from STOK_SATIS_FIYAT_LISTE_TANIMLARI WITH (NOLOCK) order by sfl_sirano asc";
                    cmd.Parameters.Clear();
                    SqlDataAdapter adp = new SqlDataAdapter(cmd);
                    DataTable table = new DataTable();
                    adp.Fill(table);
                    result.Basarili = true;
                    result.Sonuc = tojson(table);
                }
            }
            catch (Exception ex)
            {
                result.Basarili = false;
                result.Sonuc = ex.ToString();
            }
            return result;
        }
        /// <summary>
        /// Inserts or updates one price row keyed by ssf_guid, then sets the end date of the entry
        /// before it in the list chain. Basarili and Sonuc come from tbl.Update or tbl.Insert. A
        /// failure there returns at once and skips the end-date step.
        /// </summary>
        public DefaultReturn Kaydet(Oturum o, int tip, LANVEVIK_SATIS_FIYATLARI row)
        {
            DefaultReturn result = new DefaultReturn();

            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(getstring(o.session.erp.erpdbname));
                    DalleDex.SatisYonetimi.Kartlar.LANVEVIK_SATIS_FIYATLARI tbl = new DalleDex.SatisYonetimi.Kartlar.LANVEVIK_SATIS_FIYATLARI(cmd);
                    cmd.CommandTimeout = 0;
                    // Finding a row by ssf_guid decides between updating the stored row and
                    // inserting a new one.
                    cmd.CommandText = "select * from LANVEVIK_SATIS_FIYATLARI with(nolock) where ssf_guid=@ssf_guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ssf_guid", row.ssf_guid);
                    if (tbl.ReadData(cmd))
                    {
                        // On update, the stock code, type, end date and creation stamps keep their
                        // stored values. Only the change stamps, start date, list number and
                        // price, currency, warehouse, unit, payment plan, rate, deleted and order
                        // fields are replaced from row.
                        tbl.ssf_lastupdate = DateTime.Now;
                        tbl.ssf_lastupuser = o.session.userid;
                        // .Date drops the time part, so the start date stands for a whole day and
                        // the end-date step below subtracts exactly one day.
                        tbl.ssf_baslangic = getdate(row.ssf_baslangic).Date;
                        tbl.ssf_listeno = Tamsayi(row.ssf_listeno);
                        tbl.ssf_depono = Tamsayi(row.ssf_depono);
                        tbl.ssf_birimpointer = Tamsayi(row.ssf_birimpointer);
                        tbl.ssf_odemeplani = Tamsayi(row.ssf_odemeplani);
                        tbl.ssf_fiyati = getdeci(row.ssf_fiyati);
                        tbl.ssf_dovizno = Tamsayi(row.ssf_dovizno);
                        tbl.ssf_alisfiyati = getdeci(row.ssf_alisfiyati);
                        tbl.ssf_alisdovizno = Tamsayi(row.ssf_alisdovizno);
                        tbl.ssf_kur = getdeci(row.ssf_kur);
                        tbl.ssf_silindi = getbool(row.ssf_silindi);
                        tbl.ssf_sirano = Tamsayi(row.ssf_sirano);
                        result = tbl.Update(cmd);
                        if (!result.Basarili)
                        {
                            return result;
                        }
                    }
                    else
                    {
                        // A new row gets a fresh GUID rather than row.ssf_guid. Its creation and
                        // change stamps come from the session user.
                        tbl.ssf_guid = Guid.NewGuid();
                        tbl.ssf_createdate = DateTime.Now;
                        tbl.ssf_createuser = o.session.userid;
                        tbl.ssf_lastupdate = DateTime.Now;
                        tbl.ssf_lastupuser = o.session.userid;
                        tbl.ssf_stokkodu = getstring(row.ssf_stokkodu);
                        tbl.ssf_baslangic = getdate(row.ssf_baslangic).Date;
                        tbl.ssf_bitis = getdate(row.ssf_bitis).Date;
                        // The int tip is narrowed to a byte for ssf_tip, so it should lie in 0 to
                        // 255 to match the tip used in the end-date step below.
                        tbl.ssf_tip = (byte)tip;
                        tbl.ssf_listeno = Tamsayi(row.ssf_listeno);
                        tbl.ssf_depono = Tamsayi(row.ssf_depono);
                        tbl.ssf_birimpointer = Tamsayi(row.ssf_birimpointer);
                        tbl.ssf_odemeplani = Tamsayi(row.ssf_odemeplani);
                        tbl.ssf_fiyati = getdeci(row.ssf_fiyati);
                        tbl.ssf_dovizno = Tamsayi(row.ssf_dovizno);
                        tbl.ssf_alisfiyati = getdeci(row.ssf_alisfiyati);
                        tbl.ssf_alisdovizno = Tamsayi(row.ssf_alisdovizno);
                        tbl.ssf_kur = getdeci(row.ssf_kur);
                        tbl.ssf_silindi = getbool(row.ssf_silindi);
                        tbl.ssf_sirano = Tamsayi(row.ssf_sirano);
                        result = tbl.Insert(cmd);
                        if (!result.Basarili)
                        {
                            return result;
                        }
                    }
                    // Closes the previous entry: the row with the same type, stock code and
                    // ssf_sirano and a list number one lower gets an end date one day before this
                    // row's start. For example, saving list number 5 sets ssf_bitis of list number
                    // 4 to the day before 5 starts. For list number 1 the filter looks for 0 and
                    // only touches such a row if one exists.
                    cmd.CommandText = "UPDATE LANVEVIK_SATIS_FIYATLARI set ssf_bitis=@bitis where ssf_tip=@tip and ssf_stokkodu=@ssf_stokkodu and ssf_listeno=@listeno and ssf_sirano=@ssf_sirano";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@tip", tip);
                    // In the update branch, tbl.ssf_stokkodu is the stored value, because row's
                    // stock code is not copied there.
                    cmd.Parameters.AddWithValue("@ssf_stokkodu", tbl.ssf_stokkodu);
                    cmd.Parameters.AddWithValue("@listeno", (tbl.ssf_listeno - 1));
                    cmd.Parameters.AddWithValue("@bitis", tbl.ssf_baslangic.AddDays(-1));
                    cmd.Parameters.AddWithValue("@ssf_sirano", (tbl.ssf_sirano));
                    // The affected row count is not checked, and result keeps the value returned
                    // by Update or Insert.
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                result.Basarili = false;
                result.Sonuc = ex.ToString();
            }
            return result;
        }
        /// <summary>
        /// Writes row's sales price into STOK_SATIS_FIYAT_LISTELERI for row's stock code and for
        /// the list number taken from row.ssf_sirano. It updates the matching record or inserts a
        /// new one, and tip is not used. Audit stamps use the ERP user number, not the session user
        /// id.
        /// </summary>
        public DefaultReturn MikroFiyatKaydet(Oturum o, int tip, LANVEVIK_SATIS_FIYATLARI row)
        {
            DefaultReturn result = new DefaultReturn();

            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(getstring(o.session.erp.erpdbname));
                    STOK_SATIS_FIYAT_LISTELERI tbl = new STOK_SATIS_FIYAT_LISTELERI();
                    cmd.CommandTimeout = 0;
                    // Only one matching record is read and later updated, even if several share
                    // the same stock code and list number.
                    cmd.CommandText = "SELECT top 1  * FROM STOK_SATIS_FIYAT_LISTELERI WHERE sfiyat_stokkod=@stok and sfiyat_listesirano=@listeno";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@stok", row.ssf_stokkodu);
                    cmd.Parameters.AddWithValue("@listeno", row.ssf_sirano);

                    // ReadData is given the ERP version, and its Basarili flag decides between
                    // update and insert.
                    if (tbl.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                    {
                        tbl.sfiyat_fiyati = row.ssf_fiyati;
                        tbl.sfiyat_lastup_user = o.session.erp.erpuserno;
                        tbl.sfiyat_lastup_date = DateTime.Now;
                        result = tbl.Update(cmd, o);
                        if (!result.Basarili)
                        {
                            return result;
                        }
                    }
                    else
                    {
                        // On insert, fields not set below keep what tbl holds after Temizle.
                        // sfiyat_fileid and sfiyat_birim_pntr get fixed values.
                        tbl.Temizle();
                        tbl.sfiyat_fileid = 228;
                        tbl.sfiyat_create_user = o.session.erp.erpuserno;
                        tbl.sfiyat_create_date = DateTime.Now;
                        tbl.sfiyat_lastup_user = o.session.erp.erpuserno;
                        tbl.sfiyat_lastup_date = DateTime.Now;
                        tbl.sfiyat_Guid = Guid.NewGuid();
                        tbl.sfiyat_fiyati = row.ssf_fiyati;
                        tbl.sfiyat_stokkod = row.ssf_stokkodu;
                        tbl.sfiyat_listesirano = row.ssf_sirano;
                        tbl.sfiyat_birim_pntr = (byte)1;
                        result = tbl.Insert(cmd, o);
                        if (!result.Basarili)
                        {
                            return result;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                result.Basarili = false;
                result.Sonuc = ex.ToString();
            }
            return result;
        }
        /// <summary>
        /// Deletes one price row by ssf_guid and closes the gap it leaves in the list numbering of
        /// its stock and type. If the GUID is not found, it returns Basarili false with a message
        /// in Sonuc and changes nothing.
        /// </summary>
        public DefaultReturn SatirSil(Oturum o, LANVEVIK_SATIS_FIYATLARI row)
        {
            DefaultReturn result = new DefaultReturn();

            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(getstring(o.session.erp.erpdbname));
                    DalleDex.SatisYonetimi.Kartlar.LANVEVIK_SATIS_FIYATLARI tbl = new DalleDex.SatisYonetimi.Kartlar.LANVEVIK_SATIS_FIYATLARI(cmd);
                    cmd.CommandText = "select * from LANVEVIK_SATIS_FIYATLARI with(nolock) where ssf_guid=@ssf_guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ssf_guid", row.ssf_guid);
                    // The stored row is read first so that its ssf_tip is available for the
                    // renumbering step after the delete.
                    if (!tbl.ReadData(cmd))
                    {
                        result.Basarili = false;
                        result.Sonuc = "Kayıt Okunamadı!";
                        return result;
                    }
                    cmd.CommandText = "DELETE LANVEVIK_SATIS_FIYATLARI where ssf_guid=@ssf_guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ssf_guid", row.ssf_guid);
                    cmd.ExecuteNonQuery();

                    // Every later entry moves down by one. For example, deleting list number 3
                    // from 1 to 5 turns 4 and 5 into 3 and 4. The type comes from the stored row,
                    // while the stock code and list number come from the caller's row.
                    cmd.CommandText = "UPDATE LANVEVIK_SATIS_FIYATLARI set ssf_listeno = ssf_listeno - 1 where  ssf_tip=@tip and ssf_stokkodu=@stokkodu and ssf_listeno>@listeno";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@stokkodu", row.ssf_stokkodu);
                    cmd.Parameters.AddWithValue("@listeno", row.ssf_listeno);
                    cmd.Parameters.AddWithValue("@tip", tbl.ssf_tip);
                    cmd.ExecuteNonQuery();
                    // On success Sonuc is left unset.
                    result.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                result.Basarili = false;
                result.Sonuc = ex.ToString();
            }
            return result;
        }

        /// <summary>
        /// Marks a row inactive by setting ssf_silindi to 1 instead of deleting it, so list numbers
        /// stay as they are. The row is not read first and the row count is ignored, so an unknown
        /// GUID still returns Basarili true.
        /// </summary>
        public DefaultReturn PasifEt(Oturum o, LANVEVIK_SATIS_FIYATLARI row)
        {
            DefaultReturn result = new DefaultReturn();

            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(getstring(o.session.erp.erpdbname));
                    DalleDex.SatisYonetimi.Kartlar.LANVEVIK_SATIS_FIYATLARI tbl = new DalleDex.SatisYonetimi.Kartlar.LANVEVIK_SATIS_FIYATLARI(cmd);
                    cmd.CommandText = "UPDATE LANVEVIK_SATIS_FIYATLARI set ssf_silindi=1 where ssf_guid=@ssf_guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ssf_guid", row.ssf_guid);
                    cmd.ExecuteNonQuery();
                    result.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                result.Basarili = false;
                result.Sonuc = ex.ToString();
            }
            return result;
        }
    }
}
