/*
 * Saves and loads one user's Excel print settings for a menu number and a named view. Each public
 * call checks the session's local-work flag. When it is set, the call works on the ERP database.
 * There, a header row in REEL_EXCEL_YAZICI_AYARLARI is found by menu number, creating user and
 * view name, and one detail row per sheet holds that sheet's PRINT_SETTINGS as JSON. Saving
 * deletes any matching header and its details, then writes new rows under a fresh GUID. Loading
 * finds the header the same way and rebuilds the settings list from the details' JSON.
 */
using Newtonsoft.Json;
using ReelClassLibrary.Sistem.Spreadsheet;
using ZallaNix.OrtakTanimlar;
using DalleDex.Structure;
using DalleDex.SystemTables;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace ZallaNix.Sistem.PrintOptions
{
    public class mdlexcelyaziciayarlari : BaseModel
    {
        public mdlexcelyaziciayarlari(Oturum o, SessionUser session) : base(o, session)
        {
        }


        /// <summary>
        /// When the session's local-work flag is set, the save runs against the database. Otherwise
        /// the result is whatever the remote API call returns.
        /// </summary>
        public DefaultReturn Kaydet(int menuno, string gorunumadi, List<PRINT_SETTINGS> dsprintsettings)
        {
            DefaultReturn result = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                result = KaydetLokal(menuno, gorunumadi, dsprintsettings);
            }
            else
            {
                result = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_ortak/OkulDuzeyListesi", new List<string>() { }, session,GetType().ToString());
            }
            return result;
        }


        /// <summary>
        /// Replaces, rather than edits, the stored settings for this user, menu and view. The old
        /// rows are deleted, then a new header and one detail per list item are inserted.
        /// </summary>
        public DefaultReturn KaydetLokal(int menuno, string gorunumadi, List<PRINT_SETTINGS> dsprintsettings)
        {
            DefaultReturn result = new DefaultReturn();
            try
            {
                using (SqlConnection connection = new SqlConnection(o.connectionstring))
                {
                    connection.Open();
                    SqlCommand sqlcmd = connection.CreateCommand();
                    // The connection string's default database is switched to the session's ERP
                    // database, so these tables are read there.
                    sqlcmd.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    // Both table objects are built on the same command, so each query below reuses
                    // it. That is why Parameters is cleared before each new CommandText.
                    REEL_EXCEL_YAZICI_AYARLARI excelprint = new REEL_EXCEL_YAZICI_AYARLARI(sqlcmd);
                    REEL_EXCEL_YAZICI_AYARLARI_DETAY excelprint_detay = new REEL_EXCEL_YAZICI_AYARLARI_DETAY(sqlcmd);
                    // The creating user comes from the session, so a user only ever matches their
                    // own saved views.
                    sqlcmd.CommandText = @"select * from REEL_EXCEL_YAZICI_AYARLARI with (NOLOCK) where excel_menuno=@menuno and  excel_createuser=@user and excel_gorunumadi = @gorunumadi";

                    sqlcmd.Parameters.Clear();

                    sqlcmd.Parameters.AddWithValue("@menuno", menuno);
                    sqlcmd.Parameters.AddWithValue("@user", o.session.userid);
                    sqlcmd.Parameters.AddWithValue("@gorunumadi", gorunumadi);

                    if (excelprint.ReadData(sqlcmd))
                    {
                        // Detail rows are removed before their header, and both are matched by the
                        // header GUID just read.
                        sqlcmd.CommandText = @"delete REEL_EXCEL_YAZICI_AYARLARI_DETAY where exceldetay_ayarguid=@excel_guid";
                        sqlcmd.Parameters.Clear();
                        sqlcmd.Parameters.AddWithValue("@excel_guid", excelprint.excel_guid);
                        sqlcmd.ExecuteNonQuery();
                        sqlcmd.CommandText = @"delete REEL_EXCEL_YAZICI_AYARLARI where excel_guid=@excel_guid";
                        sqlcmd.Parameters.Clear();
                        sqlcmd.Parameters.AddWithValue("@excel_guid", excelprint.excel_guid);
                        sqlcmd.ExecuteNonQuery();
                    }


                    // Temizle is called before the header fields are filled, because the same
                    // object may still hold the row read above.
                    excelprint.Temizle();
                    excelprint.excel_createdate = DateTime.Now;
                    excelprint.excel_createuser = o.session.userid;
                    // Each save gets a new GUID, so detail rows from an earlier save can never
                    // link to the new header.
                    excelprint.excel_guid = Guid.NewGuid();
                    excelprint.excel_menuno = menuno;

                    excelprint.excel_gorunumadi = gorunumadi;

                    // The header is inserted before any detail, because each detail stores the
                    // header's GUID.
                    result = excelprint.Insert(sqlcmd);

                    if (!result.Basarili)
                        return result;


                    // An empty list leaves a header with no detail rows. Loading that header later
                    // gives an empty list.
                    foreach (PRINT_SETTINGS item in dsprintsettings)
                    {
                        // One detail object is reused for every item. Every column written here is
                        // reassigned on each pass.
                        excelprint_detay.exceldetay_ayarguid = excelprint.excel_guid;
                        excelprint_detay.exceldetay_guid = Guid.NewGuid();
                        excelprint_detay.exceldetay_sheetname = Tools.getstring(item.sheetname);
                        // The whole item is kept as JSON, and sheetname is also copied to its own
                        // column.
                        excelprint_detay.exceldetay_json = Tools.tojson(item);
                        result = excelprint_detay.Insert(sqlcmd);
                        // The method stops at the first failed insert. Rows inserted before that
                        // failure stay in place.
                        if (!result.Basarili)
                            return result;
                    }

                }
            }
            catch (Exception err)
            {
                // Any exception turns into a failed result carrying the full exception text, not a
                // throw.
                result.Basarili = false;
                result.Sonuc = err.ToString();
            }
            return result;
        }


        /// <summary>
        /// This uses the same local/remote switch as Kaydet. In the remote case, the returned
        /// result comes from the API call.
        /// </summary>
        public DefaultReturn AyarGetir(int menuno, string gorunumadi)
        {
            DefaultReturn result = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                result = AyarGetirLokal(menuno, gorunumadi);
            }
            else
            {

                result = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_ortak/OkulDuzeyListesi", new List<string>() { }, session, GetType().ToString());
            }
            return result;
        }


        /// <summary>
        /// Reads back what KaydetLokal wrote and returns the PRINT_SETTINGS list serialized as JSON
        /// in Sonuc.
        /// </summary>
        public DefaultReturn AyarGetirLokal(int menuno, string gorunumadi)
        {
            DefaultReturn result = new DefaultReturn();
            // Starts as failed, so when no header matches, the call reports Basarili false and
            // Sonuc is left unset.
            result.Basarili = false;
            try
            {
                using (SqlConnection connection = new SqlConnection(o.connectionstring))
                {
                    connection.Open();
                    SqlCommand sqlcmd = connection.CreateCommand();
                    sqlcmd.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    REEL_EXCEL_YAZICI_AYARLARI excelprint = new REEL_EXCEL_YAZICI_AYARLARI(sqlcmd);
                    REEL_EXCEL_YAZICI_AYARLARI_DETAY excelprint_detay = new REEL_EXCEL_YAZICI_AYARLARI_DETAY(sqlcmd);
                    sqlcmd.CommandText = @"select * from REEL_EXCEL_YAZICI_AYARLARI with (NOLOCK) where excel_menuno=@menuno and  excel_createuser=@user and excel_gorunumadi = @gorunumadi";
                    sqlcmd.Parameters.Clear();
                    sqlcmd.Parameters.AddWithValue("@menuno", menuno);
                    sqlcmd.Parameters.AddWithValue("@user", o.session.userid);
                    sqlcmd.Parameters.AddWithValue("@gorunumadi", gorunumadi);

                    if (excelprint.ReadData(sqlcmd))
                    {
                        // The detail query has no ORDER BY, so the sheets come back in whatever
                        // order the server returns them.
                        sqlcmd.CommandText = @"select * from REEL_EXCEL_YAZICI_AYARLARI_DETAY where exceldetay_ayarguid=@guid";
                        sqlcmd.Parameters.Clear();
                        sqlcmd.Parameters.AddWithValue("@guid", excelprint.excel_guid);
                        SqlDataAdapter da = new SqlDataAdapter(sqlcmd);
                        DataTable dt = new DataTable();
                        da.Fill(dt);

                        List<PRINT_SETTINGS> ddprint = new List<PRINT_SETTINGS>();
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            // Each detail's JSON is turned back into a PRINT_SETTINGS object, and
                            // the list is then reserialized as a whole.
                            PRINT_SETTINGS ddprintsetting = Newtonsoft.Json.JsonConvert.DeserializeObject<PRINT_SETTINGS>(Tools.getstring(dt.Rows[i]["exceldetay_json"]));

                            ddprint.Add(ddprintsetting);
                        }
                        result.Basarili = true;
                        result.Sonuc = Tools.tojson(ddprint);
                    }
                }
            }
            catch (Exception err)
            {
                result.Basarili = false;
                result.Sonuc = err.ToString();
            }
            return result;
        }


    }
}
