/*
 * Builds a search query against a view whose name is formed from the requested table name, runs
 * it, and returns the rows as JSON inside a DefaultReturn. The search and sort columns are picked
 * from the column mapping list by matching SiraNo to the enum values in the request. A
 * semicolon-separated list in the view's extended properties named "Arama" or "Sıralama" replaces
 * the mapped name when it has an entry at that index. If the fill fails because the view is
 * missing, its script is looked up and generated and the fill is retried once. The second class
 * only forwards a connection to the script generator.
 */
using ReelClassLibrary.Data;
using ReelClassLibrary.ORTAK.KARTLAR;
using ReelClassLibrary.Sistem.Ortak;
using DormeVo.Ortak;
using TeldaRia;
using static TeldaRia.enumarations;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;

namespace ZallaNix.ORTAK
{
    /// <summary>
    /// Generic search over FENTABEX_ views. It returns the rows as JSON.
    /// </summary>
    public class ARAMA
    {
        /// <summary>
        /// Nothing throws out of this method: every failure path sets Basarili to false and puts a
        /// message or the exception text in Sonuc.
        /// </summary>
        public DefaultReturn GenelArama(BAGLANTI baglanti, ReelClassLibrary.ORTAK.KARTLAR.ARAMA data)
        {
            DefaultReturn ret = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(baglanti.ConnectionString))
                {
                    conn.Open();                    
                    var cmd = conn.CreateCommand();
                    // Switching to baglanti.DataBase makes the unqualified view name below resolve
                    // in that database, whatever database the connection string opens.
                    cmd.Connection.ChangeDatabase(baglanti.DataBase);
                    // For example, a TabloAdi whose ToString gives STOK makes the view
                    // FENTABEX_STOK and the base query SELECT * FROM FENTABEX_STOK.
                    string viewname = "FENTABEX_" + data.TabloAdi.ToString();
                    string sqlcommand = "SELECT * FROM " + viewname;
                    COLUMN_MAPPING_LIST mapping = new COLUMN_MAPPING_LIST();
                    SQL_OBJECTS_LIST sqlobjectlist = new SQL_OBJECTS_LIST();
                    DormeVo.Ortak.SQL_OBJECTS_SCRIPT scrpt = new DormeVo.Ortak.SQL_OBJECTS_SCRIPT();

                    List<ISIMDEGER> extlist = new List<ISIMDEGER>();

                    // Only the mapping rows of the requested table are kept, so the SiraNo lookups
                    // below cannot pick a column of another table.
                    var ColumnLisList = mapping.TabloKolonListesi()
                        .Where(x => x.TabloAdi == data.TabloAdi).ToList();

                    // Find returns null when no row has this SiraNo. A null aramakolonu drops the
                    // WHERE clause entirely, even when an extended property names a column.
                    var aramakolonu = ColumnLisList.Find(x => x.SiraNo == (int)data.AramaTipi);
                    var siralamakolonu = ColumnLisList.Find(x => x.SiraNo == (int)data.Siralama);
                    // If reading the properties reports an error, both override names stay empty
                    // and only the mapped column names are used.
                    var prpresult = scrpt.GetExtendedProperties(baglanti, SQL_TYPE.VIEW, viewname);

                    string aramakolonAdi = "";
                    string siralamaKolonAdi = "";
                    if (!prpresult.HasError)
                    {
                        extlist = prpresult.data;

                        //Arama Tag ı
                        try
                        {
                            // kolonların listesi
                            var aramakolonlarilist = extlist.Where(x => x.isim == "Arama").Select(x => x.deger).FirstOrDefault().Split(';').Where(x => !String.IsNullOrWhiteSpace(x)).ToList();
                            // The enum value is a zero-based index into the non-empty entries, so
                            // a value "KOD;ADI;" with AramaTipi 1 yields ADI. A missing property
                            // makes FirstOrDefault return null, and an index past the end also
                            // throws. Either exception is swallowed and leaves the name empty, so
                            // the mapped column is used.
                            aramakolonAdi = aramakolonlarilist[(int)data.AramaTipi];
                        }
                        catch (Exception ex) { }

                        // Siralama Tagi
                        try
                        {
                            // kolonların listesi
                            var siralamakolonlarilist = extlist.Where(x => x.isim == "Sıralama").Select(x => x.deger).FirstOrDefault().Split(';').Where(x => !String.IsNullOrWhiteSpace(x)).ToList();
                            // Sorting uses the same indexing: with "ADI;KOD" and Siralama 0 the
                            // ORDER BY column is ADI.
                            siralamaKolonAdi = siralamakolonlarilist[(int)data.Siralama];
                        }
                        catch (Exception ex) { }

                    }

                    // formata göre query oluştur
                    if (aramakolonu != null)
                    {
                        // An empty search text adds no filter, so every row of the view is
                        // returned.
                        if (!String.IsNullOrEmpty(data.Arama))
                        {
                            if (String.IsNullOrEmpty(aramakolonAdi))
                            {
                                // Both sides are lowered, so the LIKE match ignores letter case.
                                // The bound value is data.Arama passed through mysearch.
                                sqlcommand += " WHERE LOWER(" + aramakolonu.KolonAdi + ") like  LOWER(@arama)";
                            }
                            else
                            {
                                // A name from the Arama property takes precedence over the mapped
                                // column name.
                                sqlcommand += " WHERE LOWER(" + aramakolonAdi + ") like  LOWER(@arama)";
                            }
                        }
                    }
                    // Sorting does not depend on the search text: ORDER BY is added whenever a
                    // mapping row matches Siralama.
                    if (siralamakolonu != null)
                    {
                        if (String.IsNullOrEmpty(siralamaKolonAdi))
                        {
                            sqlcommand += " ORDER BY " + siralamakolonu.KolonAdi;
                        }
                        else
                        {
                            sqlcommand += " ORDER BY " + siralamaKolonAdi;
                        }

                    }
                    cmd.CommandText = sqlcommand;
                    cmd.Parameters.Clear();
                    if (!String.IsNullOrEmpty(data.Arama))
                    {
                        cmd.Parameters.AddWithValue("@arama", data.Arama.mysearch());
                    }

                    SqlDataAdapter dadapter = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    try
                    {

                        dadapter.Fill(dt);
                    }
                    catch (SqlException sqlex)
                    {
                        // 208 is SQL Server's invalid-object-name error, which is treated here as
                        // a missing view. Any other SQL error is returned with its message.
                        if (sqlex.Number == 208)
                        {
                            var liste = sqlobjectlist.ViewListesi();
                            // The script is found by exact view name in the known view list. When
                            // there is no match, the search fails with a not-found message and
                            // does not retry.
                            var scriptsonuc = liste.Find(x => x.Name == viewname);
                            if (scriptsonuc == null)
                            {
                                ret.Basarili = false;
                                ret.Sonuc = viewname + "  View Scripti Bulunamadı!";
                                return ret;
                            }
                            else
                            {
                                // After a successful generation the same adapter and command are
                                // filled again. A second failure is caught by the outer handler
                                // and returned as exception text.
                                STATUS res = scrpt.GenerateSqlObject(baglanti, scriptsonuc.FullName, scriptsonuc.Name);
                                if (res.HasError)
                                {
                                    ret.Basarili = false;
                                    ret.Sonuc = res.ErrorMessage;
                                    return ret;
                                }
                                else
                                {
                                    dadapter.Fill(dt);
                                }
                            }
                        }
                        else
                        {
                            ret.Basarili = false;
                            ret.Sonuc = sqlex.Message;
                            return ret;
                        }
                    }

                    ret.Basarili = true;
                    // This is reached after either the first fill or the retry. An empty result
                    // still succeeds and serializes an empty table.
                    ret.Sonuc = dt.tojson();

                }
            }
            catch (Exception ex)
            {
                ret.Basarili = false;
                ret.Sonuc = ex.ToString();
            }
            return ret;
        }
    }


    // Scriptlerin Üretimi
    public class SQL_OBJECTS_SCRIPT
    {
        /// <summary>
        /// Only failures are recorded. On success, ret is returned as constructed, with Basarili
        /// and Sonuc left unset by this method.
        /// </summary>
        public DefaultReturn GenerateScripts(ReelClassLibrary.Sistem.Ortak.BAGLANTI baglanti)
        {
            DefaultReturn ret = new DefaultReturn();
            try
            {
                var obj = new DormeVo.Ortak.SQL_OBJECTS_SCRIPT();
                obj.Script(baglanti);
            }
            catch (Exception ex)
            {
                ret.Basarili = false;
                ret.Sonuc = ex.ToString();
            }
            return ret;
        }
    }
}
