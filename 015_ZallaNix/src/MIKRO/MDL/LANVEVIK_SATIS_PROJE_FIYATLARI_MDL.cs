/*
 * Lists, saves, deactivates and deletes rows of LANVEVIK_SATIS_PROJE_FIYATLARI, and lists and
 * saves entries in STOK_SATIS_FIYAT_LISTE_TANIMLARI. Each method opens its own connection,
 * switches to the session's ERP database, and reports through a DefaultReturn whose `Sonuc` holds
 * JSON, a message or exception text. Rows are keyed by spf_guid and grouped per stock code and
 * spf_tip, with spf_listeno giving their order within a group; Listele returns them highest list
 * number first, and SatirSil closes the numbering gap left by a deleted row. Saving a price row
 * first confirms the stock code exists; saving a list definition runs inside a transaction that is
 * committed only after a successful insert or update.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using TeldaRia;
using static TeldaRia.enumarations;
using TeldaRia.Utilities;
using ReelClassLibrary.PririLia.SatisYonetimi.Kartlar;
using WelmeVia.MIKRO.Ortak;
namespace ZallaNix.MIKRO.MDL
{
    public class LANVEVIK_SATIS_PROJE_FIYATLARI_MDL
    {
        /// <summary>
        /// Returns every price row for one stock code and type, including rows flagged deleted,
        /// since spf_silindi is not filtered.
        /// </summary>
        public DefaultReturn Listele(Oturum o, int Tip, string Stokkodu)
        {
            DefaultReturn result = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand com = conn.CreateCommand();
                    com.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    DalleDex.SatisYonetimi.Kartlar.LANVEVIK_SATIS_PROJE_FIYATLARI row = new DalleDex.SatisYonetimi.Kartlar.LANVEVIK_SATIS_PROJE_FIYATLARI(com);
                    // A timeout of 0 lets the command run without a time limit.
                    com.CommandTimeout = 0;
                    // Besides the table columns, the query adds currency symbols for the sale and
                    // purchase currency numbers and the project name through database functions,
                    // exposed as doviz, alisdoviz and projeismi.
                    com.CommandText = @"SELECT *,dbo.reelfn_DovizSembolu(spf_dovizno) as doviz,dbo.reelfn_DovizSembolu(spf_alisdovizno) as alisdoviz,dbo.fn_ProjeIsmi(spf_projekodu)as projeismi FROM LANVEVIK_SATIS_PROJE_FIYATLARI with(NOLOCK) where spf_stokkodu=@stokkodu and spf_tip=@tip order by spf_listeno desc";
                    com.Parameters.Clear();
                    com.Parameters.AddWithValue("@stokkodu", Stokkodu);
                    com.Parameters.AddWithValue("@tip", Tip);

                    SqlDataAdapter adp = new SqlDataAdapter(com);
                    DataTable dt = new DataTable();
                    adp.Fill(dt);
                    List<LANVEVIK_SATIS_PROJE_FIYATLARI> fiyatlistesi = new List<LANVEVIK_SATIS_PROJE_FIYATLARI>();
                    // Each DataRow is copied field by field into a model object, with the Tools
                    // helpers doing the type conversion of each column.
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        LANVEVIK_SATIS_PROJE_FIYATLARI rw = new LANVEVIK_SATIS_PROJE_FIYATLARI();

                        rw.spf_id = Tools.Tamsayi(dt.Rows[i]["spf_id"]);
                        rw.spf_guid = Tools.getguid(dt.Rows[i]["spf_guid"]);
                        rw.spf_createdate = Tools.getdate(dt.Rows[i]["spf_createdate"]);
                        rw.spf_createuser = Tools.Tamsayi(dt.Rows[i]["spf_createuser"]);
                        rw.spf_lastupdate = Tools.getdate(dt.Rows[i]["spf_lastupdate"]);
                        rw.spf_lastupuser = Tools.Tamsayi(dt.Rows[i]["spf_lastupuser"]);
                        rw.spf_stokkodu = Tools.getstring(dt.Rows[i]["spf_stokkodu"]);
                        rw.spf_projekodu = Tools.getstring(dt.Rows[i]["spf_projekodu"]);
                        rw.spf_listeno = Tools.Tamsayi(dt.Rows[i]["spf_listeno"]);
                        rw.spf_depono = Tools.Tamsayi(dt.Rows[i]["spf_depono"]);
                        rw.spf_birimpointer = Tools.Tamsayi(dt.Rows[i]["spf_birimpointer"]);
                        rw.spf_odemeplani = Tools.Tamsayi(dt.Rows[i]["spf_odemeplani"]);
                        rw.spf_fiyati = Tools.getdeci(dt.Rows[i]["spf_fiyati"]);
                        rw.spf_dovizno = Tools.Tamsayi(dt.Rows[i]["spf_dovizno"]);
                        // The purchase price is read from the spf_alisfiyat column and stored in
                        // the model's spf_alisfiyati property.
                        rw.spf_alisfiyati = Tools.getdeci(dt.Rows[i]["spf_alisfiyat"]);
                        rw.spf_alisdovizno = Tools.Tamsayi(dt.Rows[i]["spf_alisdovizno"]);
                        rw.projeismi = Tools.getstring(dt.Rows[i]["projeismi"]);
                        rw.spf_kur = Tools.getdeci(dt.Rows[i]["spf_kur"]);
                        rw.doviz = Tools.getstring(dt.Rows[i]["doviz"]);
                        rw.alisdoviz = Tools.getstring(dt.Rows[i]["alisdoviz"]);
                        rw.spf_silindi = Tools.getbool(dt.Rows[i]["spf_silindi"]);
                        fiyatlistesi.Add(rw);
                    }
                    result.Basarili = true;
                    result.Sonuc = Tools.tojson(fiyatlistesi);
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
        /// Inserts or updates one price row: the row is looked up by spf_guid, updated in place if
        /// found, otherwise inserted as a new record; `tip` is used only on insert.
        /// </summary>
        public DefaultReturn Kaydet(Oturum o, int tip, LANVEVIK_SATIS_PROJE_FIYATLARI row)
        {
            DefaultReturn result = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand com = conn.CreateCommand();
                    com.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    DalleDex.SatisYonetimi.Kartlar.LANVEVIK_SATIS_PROJE_FIYATLARI Tbl = new DalleDex.SatisYonetimi.Kartlar.LANVEVIK_SATIS_PROJE_FIYATLARI(com);
                    STOKLAR mikro = new STOKLAR();
                    // The stock code must exist in STOKLAR before anything is written; this call's
                    // result becomes the method's result.
                    result = mikro.ReadData(com, row.spf_stokkodu, o.session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.Kodla);
                    if (!result.Basarili)
                    {
                        // On failure the message replaces whatever `Sonuc` held, with the bad code
                        // appended directly after the text.
                        result.Sonuc = "Geçersiz Stok Kodu" + row.spf_stokkodu;
                        return result;
                    }
                    com.CommandTimeout = 0;
                    com.CommandText = "select * from LANVEVIK_SATIS_PROJE_FIYATLARI with(nolock) where spf_guid=@spf_guid";
                    com.Parameters.Clear();
                    com.Parameters.AddWithValue("@spf_guid", row.spf_guid);
                    // ReadData both tests for an existing row and loads it into Tbl, so the update
                    // branch changes the loaded record.
                    if (Tbl.ReadData(com))
                    {
                        // The update branch leaves spf_guid, the create fields and spf_tip as
                        // stored, so a row's type cannot change through this path.
                        Tbl.spf_lastupdate = DateTime.Now;
                        Tbl.spf_lastupuser = o.session.userid;
                        Tbl.spf_listeno = Tools.Tamsayi(row.spf_listeno);
                        Tbl.spf_depono = Tools.Tamsayi(row.spf_depono);
                        Tbl.spf_birimpointer = Tools.Tamsayi(row.spf_birimpointer);
                        Tbl.spf_odemeplani = Tools.Tamsayi(row.spf_odemeplani);
                        Tbl.spf_projekodu = Tools.getstring(row.spf_projekodu);
                        Tbl.spf_stokkodu = row.spf_stokkodu;
                        Tbl.spf_fiyati = Tools.getdeci(row.spf_fiyati);
                        Tbl.spf_dovizno = Tools.Tamsayi(row.spf_dovizno);
                        Tbl.spf_alisfiyat = Tools.getdeci(row.spf_alisfiyati);
                        Tbl.spf_alisdovizno = Tools.Tamsayi(row.spf_alisdovizno);
                        Tbl.spf_kur = Tools.getdeci(row.spf_kur);
                        Tbl.spf_silindi = Tools.getbool(row.spf_silindi);
                        // The result of Update is returned as is, so on success `Sonuc` holds
                        // whatever Update put there.
                        result = Tbl.Update(com);
                        if (!result.Basarili)
                        {
                            return result;
                        }
                    }
                    else
                    {
                        // A new guid is always generated on insert; any guid the caller supplied
                        // that matched no row is discarded.
                        Tbl.spf_guid = Guid.NewGuid();
                        Tbl.spf_createdate = DateTime.Now;
                        Tbl.spf_createuser = o.session.userid;
                        Tbl.spf_lastupdate = DateTime.Now;
                        Tbl.spf_lastupuser = o.session.userid;
                        Tbl.spf_listeno = Tools.Tamsayi(row.spf_listeno);
                        Tbl.spf_depono = Tools.Tamsayi(row.spf_depono);
                        Tbl.spf_birimpointer = Tools.Tamsayi(row.spf_birimpointer);
                        Tbl.spf_odemeplani = Tools.Tamsayi(row.spf_odemeplani);
                        // The cast to byte keeps only the low eight bits, so 256 would be stored
                        // as 0.
                        Tbl.spf_tip = (byte)tip;
                        Tbl.spf_projekodu = row.spf_projekodu;
                        Tbl.spf_stokkodu = Tools.getstring(row.spf_stokkodu);
                        Tbl.spf_fiyati = Tools.getdeci(row.spf_fiyati);
                        Tbl.spf_dovizno = Tools.Tamsayi(row.spf_dovizno);
                        Tbl.spf_alisfiyat = Tools.getdeci(row.spf_alisfiyati);
                        Tbl.spf_alisdovizno = Tools.Tamsayi(row.spf_alisdovizno);
                        Tbl.spf_kur = Tools.getdeci(row.spf_kur);
                        Tbl.spf_silindi = Tools.getbool(row.spf_silindi);
                        result = Tbl.Insert(com);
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
        /// Marks a row as deleted by setting spf_silindi to 1 instead of removing it; list numbers
        /// of other rows are not changed.
        /// </summary>
        public DefaultReturn PasifEt(Oturum o, LANVEVIK_SATIS_PROJE_FIYATLARI row)
        {
            DefaultReturn result = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand com = conn.CreateCommand();
                    com.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    DalleDex.SatisYonetimi.Kartlar.LANVEVIK_SATIS_PROJE_FIYATLARI rw = new DalleDex.SatisYonetimi.Kartlar.LANVEVIK_SATIS_PROJE_FIYATLARI(com);
                    com.CommandText = @"UPDATE LANVEVIK_SATIS_PROJE_FIYATLARI set spf_silindi=1 where spf_guid=@spf_guid";
                    com.Parameters.Clear();
                    com.Parameters.AddWithValue("@spf_guid", row.spf_guid);
                    // The affected row count is not checked, so a guid that matches nothing still
                    // returns success.
                    com.ExecuteNonQuery();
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
        /// Physically deletes a price row and then shifts the rows after it up by one list number
        /// so the numbering in that group stays contiguous.
        /// </summary>
        public DefaultReturn SatirSil(Oturum o, LANVEVIK_SATIS_PROJE_FIYATLARI row)
        {
            DefaultReturn result = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand com = conn.CreateCommand();
                    com.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    DalleDex.SatisYonetimi.Kartlar.LANVEVIK_SATIS_PROJE_FIYATLARI rw = new DalleDex.SatisYonetimi.Kartlar.LANVEVIK_SATIS_PROJE_FIYATLARI(com);
                    com.CommandText = "select * from LANVEVIK_SATIS_PROJE_FIYATLARI with(nolock) where spf_guid=@spf_guid";
                    com.Parameters.Clear();
                    com.Parameters.AddWithValue("@spf_guid", row.spf_guid);
                    // The row is read first to confirm it exists and to load its stored spf_tip,
                    // which picks the group to renumber.
                    if (!rw.ReadData(com))
                    {
                        result.Basarili = false;
                        result.Sonuc = "Kayıt Okunamadı";
                        return result;
                    }
                    com.CommandText = @"Delete from LANVEVIK_SATIS_PROJE_FIYATLARI where spf_guid=@spf_guid";
                    com.Parameters.Clear();
                    com.Parameters.AddWithValue("@spf_guid", row.spf_guid);
                    com.ExecuteNonQuery();

                    // Rows in the same type and stock code with a higher list number move down by
                    // one: deleting number 2 from 1, 2, 3, 4 turns 3 into 2 and 4 into 3.
                    com.CommandText = @"UPDATE LANVEVIK_SATIS_PROJE_FIYATLARI set spf_listeno = spf_listeno - 1 where  spf_tip=@tip and spf_stokkodu=@stokkodu and spf_listeno>@listeno";
                    com.Parameters.Clear();
                    // Stock code and list number come from the caller's row, while the type comes
                    // from the stored row read above.
                    com.Parameters.AddWithValue("@stokkodu", row.spf_stokkodu);
                    com.Parameters.AddWithValue("@listeno", row.spf_listeno);
                    com.Parameters.AddWithValue("@tip", rw.spf_tip);
                    com.ExecuteNonQuery();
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
        /// Returns the number and description of every price list definition as JSON, without
        /// filtering or ordering.
        /// </summary>
        public DefaultReturn STOK_SATIS_FIYAT_LISTE_TANIMLARI_Listele(Oturum o)
        {
            DefaultReturn result = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand com = conn.CreateCommand();
                    com.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    com.CommandTimeout = 0;
                    com.CommandText = "select  sfl_sirano,sfl_aciklama from STOK_SATIS_FIYAT_LISTE_TANIMLARI";
                    com.Parameters.Clear();
                    SqlDataAdapter adp = new SqlDataAdapter(com);
                    DataTable dt = new DataTable();
                    adp.Fill(dt);
                    result.Basarili = true;
                    result.Sonuc = Tools.tojson(dt);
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
        /// Creates or updates the price list definition whose number is ListeNo, setting its
        /// description to ListeAdı.
        /// </summary>
        public DefaultReturn STOK_SATIS_FIYAT_LISTE_TANIMLARI_Kaydet(Oturum o, int ListeNo, string ListeAdı)
        {
            DefaultReturn result = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand com = conn.CreateCommand();
                    com.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    com.CommandTimeout = 0;
                    STOK_SATIS_FIYAT_LISTE_TANIMLARI liste = new STOK_SATIS_FIYAT_LISTE_TANIMLARI();
                    // The command must be bound to the connection's open transaction, because
                    // SqlClient rejects commands on a connection with a pending local transaction
                    // unless they carry it.
                    SqlTransaction transaction = com.Connection.BeginTransaction();
                    com.Transaction = transaction;
                    // ReadData looks the definition up by its number and, when found, loads it
                    // into `liste` for the update branch.
                    if (liste.ReadData(com, ListeNo, o.session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.Kodla).Basarili)
                    {
                        liste.sfl_aciklama = Tools.getstring(ListeAdı);
                        liste.sfl_lastup_date = DateTime.Now;
                        // Audit user fields here take the ERP user number, not the session user id
                        // used in the price row methods.
                        liste.sfl_lastup_user = o.session.erp.erpuserno;
                        result = liste.Update(com, o);
                        if (!result.Basarili)
                        {
                            return result;
                        }
                    }
                    else
                    {
                        // `Temizle` is called before filling fields, so values left by the failed
                        // read do not carry into the new record.
                        liste.Temizle();
                        liste.sfl_sirano = Tools.Tamsayi(ListeNo);
                        liste.sfl_aciklama = Tools.getstring(ListeAdı);
                        // The file id is set to the fixed value 227 for every new definition.
                        liste.sfl_fileid = 227;
                        liste.sfl_create_date = DateTime.Now;
                        liste.sfl_lastup_date = DateTime.Now;
                        liste.sfl_create_user = o.session.erp.erpuserno;
                        liste.sfl_lastup_user = o.session.erp.erpuserno;
                        liste.sfl_Guid = Guid.NewGuid();
                        result = liste.Insert(com, o);
                        if (!result.Basarili)
                        {
                            return result;
                        }
                    }
                    // Commit is reached only after a successful update or insert; the early
                    // returns skip it, and closing the connection at the end of the using block
                    // rolls the uncommitted work back.
                    transaction.Commit();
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
