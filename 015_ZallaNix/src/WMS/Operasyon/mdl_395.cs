/*
 * Bulk corrections to warehouse pallet stock: listing the pallet rows for a stock code, rewriting
 * the stock code, unit, barcode, expiry date, batch and lot of selected pallet detail rows, and
 * blocking, unblocking or breaking up pallets. Each public operation is a pair: a dispatcher that
 * reads the session's localdencalis flag and either runs the matching Local method or calls the
 * apireel/api_395 endpoint of the same name, and a Local method that works directly against SQL
 * Server. Each Local method opens its own connection from o.connectionstring, switches it to the
 * ERP database named in the session, and reuses one SqlCommand for every statement, clearing its
 * parameters before each. The write operations act only on SrcList rows whose Sec flag is set, and
 * they report through a DefaultReturn whose Basarili and Sonuc carry the outcome message or the
 * exception text.
 */
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ZallaNix.OrtakTanimlar;
using TeldaRia.Utilities;
using TeldaRia;
using WelmeVia;
using static ZallaNix.WMS.Operasyon.mdl_395;
using System.Data.SqlClient;
using DalleDex.WMS;
using STOKLAR = WelmeVia.MIKRO.Ortak.STOKLAR;
using Tools = TeldaRia.Tools;

namespace ZallaNix.WMS.Operasyon
{
    /// <summary>
    /// Relies on o and session, which the constructor hands to BaseModel: o.connectionstring and
    /// o.session supply the connection, the ERP database name and version, the user id and the
    /// local flag, and session.apipath supplies the base address for remote calls.
    /// </summary>
    public class mdl_395 : BaseModel
    {
        /// <summary>
        /// One pallet row as shown in a selectable grid, where DisplayName supplies the column
        /// headers. The write methods read only Sec, PaletBarkodu, Stokkodu, BirimNo and, for
        /// PaletBozToplu, Lokasyon; the remaining properties are carried for display.
        /// </summary>
        public class SrcList
        {
            /// <summary>
            /// Selection flag; every write method filters the list with Where(x =&gt; x.Sec ==
            /// true), so rows left unticked are never touched.
            /// </summary>
            [System.ComponentModel.DisplayName("Seç")]
            public bool Sec { get; set; }
            [System.ComponentModel.DisplayName("Lokasyon")]
            public string Lokasyon { get; set; }
            /// <summary>
            /// The write methods treat an empty string as "no pallet"; a null value is not equal to
            /// "" and so passes that check.
            /// </summary>
            [System.ComponentModel.DisplayName("Palet Barkodu")]
            public string PaletBarkodu { get; set; }
            [System.ComponentModel.DisplayName("Barkodu")]
            public string Barkodu { get; set; }
            /// <summary>
            /// The row's current stock code; the update statements match on this value, not on any
            /// old stock code passed in as an argument.
            /// </summary>
            [System.ComponentModel.DisplayName("Stokkodu")]
            public string Stokkodu { get; set; }
            [System.ComponentModel.DisplayName("StokAdı")]
            public string StokAdı { get; set; }
            [System.ComponentModel.DisplayName("Miktar Adet")]
            public float Miktar { get; set; }
            [System.ComponentModel.DisplayName("Birim")]
            public string Birim { get; set; }
            /// <summary>
            /// Unit pointer of the row, matched against BARKOD_TANIMLARI.bar_birimpntr and
            /// REEL_PALETDETAY.BirimNo.
            /// </summary>
            [System.ComponentModel.DisplayName("BirimNo")]
            public int BirimNo { get; set; }
            [System.ComponentModel.DisplayName("Parti")]
            public string Parti { get; set; }
            /// <summary>
            /// Held as a string here, while PartiKodVirman takes the new lot as an int.
            /// </summary>
            [System.ComponentModel.DisplayName("Lot")]
            public string Lot { get; set; }
            /// <summary>
            /// Held as a string here, while StokKullanimTarihiVirman takes the new date as a
            /// DateTime.
            /// </summary>
            [System.ComponentModel.DisplayName("SonKullanimTarihi")]
            public string SonKullanimTarihi { get; set; }
            [System.ComponentModel.DisplayName("Blokaj")]
            public bool Blokaj { get; set; }
        }
        /// <summary>
        /// Adds no state of its own; everything the methods need comes through o and session.
        /// </summary>
        public mdl_395(Utilities.Oturum o, Utilities.SessionUser session) : base(o, session)
        {
        }
        /// <summary>
        /// Returns the pallet rows for a stock code and user, either from the local stored
        /// procedure or from the remote Listele endpoint, and passes the chosen DefaultReturn back
        /// unchanged.
        /// </summary>
        public DefaultReturn Listele(int UseriId, string Stokkodu)
        {
            DefaultReturn dr = new DefaultReturn();

            // The same switch appears in every dispatcher below: when localdencalis converts to
            // true, the work runs on this machine against the database; otherwise the request goes
            // to the API.
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = ListeleLocal(UseriId, Stokkodu);
            }
            else
            {
                // The endpoint URL is built by appending the operation name to session.apipath,
                // and GetType().ToString() gives this model's type name to the helper.
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_395/Listele",new List<string>(),session,GetType().ToString());
            }

           return dr;
        }
        /// <summary>
        /// Runs reelsp_395_Listele and serialises the whole result table to JSON in Sonuc; if the
        /// procedure returns no rows, an empty table is still serialised with Basarili true.
        /// </summary>
        public DefaultReturn ListeleLocal(int UseriId, string Stokkodu)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection sqlConnection = new SqlConnection(o.connectionstring))
                {
                    sqlConnection.Open();

                    SqlCommand sqlCommand = sqlConnection.CreateCommand();
                    // Every later command runs in the ERP database named in the session rather
                    // than the one in the connection string, so the table and procedure names
                    // below resolve there.
                    sqlCommand.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));


                    // A timeout of zero makes ADO.NET wait without limit for the procedure to
                    // finish.
                    sqlCommand.CommandTimeout = 0;
                    // The arguments are bound by parameter name, so the order of the AddWithValue
                    // calls below does not need to match the order in the exec text.
                    sqlCommand.CommandText = @"exec reelsp_395_Listele " +
                                                 "@UseriId," +
                                                 "@Stokkodu" ;
                 
                    sqlCommand.Parameters.Clear();
                    sqlCommand.Parameters.AddWithValue("@Stokkodu", Stokkodu);
                    sqlCommand.Parameters.AddWithValue("@UseriId", UseriId);
                    SqlDataAdapter dataAdapter = new SqlDataAdapter(sqlCommand);
                    DataTable dataTable = new DataTable();
                    // Fill runs the command and loads every result row into dataTable while the
                    // connection is still open inside the using block.
                    dataAdapter.Fill(dataTable);
                

                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(dataTable);
                  
                }
            }
            catch (Exception ex)
            {
                // Any failure, whether in opening the connection, changing the database or running
                // the procedure, is reported as the full exception text instead of being thrown to
                // the caller.
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }

            return dr;
        }
        /// <summary>
        /// Moves selected pallet rows to another stock code, either locally or through the remote
        /// KaydetVirman endpoint.
        /// </summary>
        public TeldaRia.DefaultReturn KaydetVirman(List<mdl_395.SrcList> _data,string YeniStokkodu,string EskiStokkodu)
        {
            DefaultReturn dr = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                dr = KaydetVirmanLocal(_data, YeniStokkodu, EskiStokkodu);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_395/KaydetVirman", new List<string>(), session, GetType().ToString());
            }

            return dr;
        }
        /// <summary>
        /// Checks that both stock codes exist in the ERP, then for each selected row finds a
        /// barcode of the new stock code for that row's unit and rewrites the pallet detail rows to
        /// the new stock code and barcode. The statements run one by one with no transaction, so
        /// rows updated before a failing item stay updated.
        /// </summary>
        public DefaultReturn KaydetVirmanLocal(List<mdl_395.SrcList> _data, string YeniStokkodu, string EskiStokkodu)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection sqlConnection = new SqlConnection(o.connectionstring))
                {
                    sqlConnection.Open();

                    SqlCommand sqlCommand = sqlConnection.CreateCommand();
                    sqlCommand.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));


                    sqlCommand.CommandTimeout = 0;
                    // One STOKLAR instance is read twice, so after both checks it holds the data
                    // of the old stock code.
                    STOKLAR stok = new STOKLAR();
                    try
                    {
                        // ReadData with okumaTipi.Kodla looks the stock up by its code; an unknown
                        // new code ends the call before any row is changed.
                        if (stok.ReadData(sqlCommand, Tools.getstring(YeniStokkodu), o.session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.Kodla).Basarili == false)
                        {
                            dr.Basarili = false;
                            dr.Sonuc = "Geçersiz Stok Kodu: " + Tools.getstring(YeniStokkodu);
                            return dr;
                        }
                        // The old code is only validated here; the update below filters on each
                        // row's own Stokkodu, so a row whose stock differs from EskiStokkodu is
                        // still matched by its own code.
                        if (stok.ReadData(sqlCommand, Tools.getstring(EskiStokkodu), o.session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.Kodla).Basarili == false)
                        {
                            dr.Basarili = false;
                            dr.Sonuc = "Geçersiz Stok Kodu: " + Tools.getstring(EskiStokkodu);
                            return dr;
                        }

                        // dr is overwritten on each item, so after the loop it reports the last
                        // processed row, or the first failing row once the loop breaks. If no row
                        // is selected, dr keeps the values of a freshly created DefaultReturn.
                        foreach (var item in _data.Where(x => x.Sec == true))
                        {
                            // A selected row with an empty pallet barcode stops the whole loop and
                            // leaves the rows after it unprocessed.
                            if (item.PaletBarkodu != "")
                            {
                                string barkod = "";

                                // Looks up a barcode defined for the new stock code in this row's
                                // unit; top 1 limits the result to a single value.
                                sqlCommand.CommandText = ("select top 1  bar_kodu from BARKOD_TANIMLARI with (nolock) where bar_stokkodu = @bar_stokkodu and bar_birimpntr = @bar_birimpntr");
                                sqlCommand.Parameters.Clear();
                                sqlCommand.Parameters.AddWithValue(("@bar_stokkodu"), YeniStokkodu);
                                sqlCommand.Parameters.AddWithValue(("@bar_birimpntr"), item.BirimNo);
                                barkod = Tools.getstring(sqlCommand.ExecuteScalar());

                                // An empty lookup result means the new stock code has no barcode
                                // for this unit, which stops the loop with "Barkod Tanımlı Değil".
                                if (barkod != "")
                                {
                                    // Example: for a row with pallet P1, stock A and unit 2, and
                                    // new stock B whose unit-2 barcode is X, every detail row of
                                    // P1 with stock A and unit 2 becomes stock B with barcode X,
                                    // stamped with the session user and the current time.
                                    sqlCommand.CommandText = @"update REEL_PALETDETAY set Stokkodu = @YeniStok, Barkodu = @Barkodu, LastModifiedBy = @LastModifiedBy, LastModifiedDate = @LastModifiedDate
WHERE PaletBarkodu = @PaletBarkodu AND Stokkodu = @EskiStok AND BirimNo =@bar_birimpntr";
                                    sqlCommand.Parameters.Clear();
                                    sqlCommand.Parameters.AddWithValue("@PaletBarkodu", item.PaletBarkodu);
                                    sqlCommand.Parameters.AddWithValue("@YeniStok", YeniStokkodu);
                                    sqlCommand.Parameters.AddWithValue("@EskiStok", item.Stokkodu);
                                    sqlCommand.Parameters.AddWithValue("@bar_birimpntr", item.BirimNo);
                                    sqlCommand.Parameters.AddWithValue("@Barkodu", barkod);
                                    sqlCommand.Parameters.AddWithValue("@LastModifiedBy", o.session.userid);
                                    sqlCommand.Parameters.AddWithValue("@LastModifiedDate", DateTime.Now);
                                    sqlCommand.ExecuteNonQuery();
                                    dr.Basarili = true;
                                    dr.Sonuc = "İşlem Başarılı";
                                }
                                else
                                {
                                    dr.Basarili = false;
                                    dr.Sonuc = "Barkod Tanımlı Değil";
                                    // Breaking here keeps the updates already made for earlier
                                    // items and reports only this row's failure.
                                    break;
                                }

                            }
                            else
                            {
                                dr.Basarili = false;
                                dr.Sonuc = "Palet Barkodu  Değil";
                                break;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Catches failures inside the validation and update loop and returns the
                        // exception text through Tools.getstring.
                        dr.Basarili = false;
                        dr.Sonuc = Tools.getstring(ex);
                        return dr;
                    }
                }
            }
            catch (Exception ex)
            {
                // Reached only for failures outside the inner block, such as opening the
                // connection or changing the database.
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }
            return dr;
        }
        /// <summary>
        /// Changes the unit of selected pallet rows to BirimNo, either locally or through the
        /// remote BirimVirman endpoint.
        /// </summary>
        public TeldaRia.DefaultReturn BirimVirman(List<mdl_395.SrcList> _data, string YeniStokkodu, int BirimNo)
        {
            DefaultReturn dr = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                dr = BirimVirmanLocal(_data, YeniStokkodu, BirimNo);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_395/BirimVirman", new List<string>(), session, GetType().ToString());
            }

            return dr;
        }
        /// <summary>
        /// Validates YeniStokkodu, then for each selected row takes a barcode of that stock code in
        /// the target unit and writes that barcode and unit onto the row's pallet detail lines,
        /// leaving their stock code unchanged. Success, failure and break rules match
        /// KaydetVirmanLocal.
        /// </summary>
        public DefaultReturn BirimVirmanLocal(List<mdl_395.SrcList> _data, string YeniStokkodu, int BirimNo)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection sqlConnection = new SqlConnection(o.connectionstring))
                {
                    sqlConnection.Open();

                    SqlCommand sqlCommand = sqlConnection.CreateCommand();
                    sqlCommand.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));


                    sqlCommand.CommandTimeout = 0;
                    STOKLAR stok = new STOKLAR();
                    try
                    {
                        if (stok.ReadData(sqlCommand, Tools.getstring(YeniStokkodu), o.session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.Kodla).Basarili == false)
                        {
                            dr.Basarili = false;
                            dr.Sonuc = "Geçersiz Stok Kodu: " + Tools.getstring(YeniStokkodu);
                            return dr;
                        }

                        foreach (var item in _data.Where(x => x.Sec == true))
                        {
                            if (item.PaletBarkodu != "")
                            {
                                string barkod = "";

                                // Unlike KaydetVirmanLocal, the lookup uses the target unit passed
                                // in as BirimNo, not the row's current unit, because the barcode
                                // must belong to the unit the rows are moved to.
                                sqlCommand.CommandText = ("select top 1  bar_kodu from BARKOD_TANIMLARI with (nolock) where bar_stokkodu = @bar_stokkodu and bar_birimpntr = @bar_birimpntr");
                                sqlCommand.Parameters.Clear();
                                sqlCommand.Parameters.AddWithValue(("@bar_stokkodu"), YeniStokkodu);
                                sqlCommand.Parameters.AddWithValue(("@bar_birimpntr"), BirimNo);
                                barkod = Tools.getstring(sqlCommand.ExecuteScalar());

                                if (barkod != "")
                                {
                                    // Example: a row with pallet P1, stock A and unit 1, with
                                    // BirimNo 3 and a unit-3 barcode Y for YeniStokkodu, turns
                                    // every P1 line of stock A and unit 1 into unit 3 with barcode
                                    // Y.
                                    sqlCommand.CommandText = @"update REEL_PALETDETAY set  Barkodu = @Barkodu,BirimNo=@YeniBirimNo, LastModifiedBy = @LastModifiedBy, LastModifiedDate = @LastModifiedDate
WHERE PaletBarkodu = @PaletBarkodu AND Stokkodu = @EskiStok AND BirimNo =@BirimNo";
                                    sqlCommand.Parameters.Clear();
                                    sqlCommand.Parameters.AddWithValue("@PaletBarkodu", item.PaletBarkodu);
                                    sqlCommand.Parameters.AddWithValue("@YeniStok", YeniStokkodu);
                                    sqlCommand.Parameters.AddWithValue("@EskiStok", item.Stokkodu);
                                    sqlCommand.Parameters.AddWithValue("@BirimNo", item.BirimNo);
                                    sqlCommand.Parameters.AddWithValue("@YeniBirimNo", BirimNo);
                                    sqlCommand.Parameters.AddWithValue("@Barkodu", barkod);
                                    sqlCommand.Parameters.AddWithValue("@LastModifiedBy", o.session.userid);
                                    sqlCommand.Parameters.AddWithValue("@LastModifiedDate", DateTime.Now);
                                    sqlCommand.ExecuteNonQuery();
                                    dr.Basarili = true;
                                    dr.Sonuc = "İşlem Başarılı";
                                }
                                else
                                {
                                    dr.Basarili = false;
                                    dr.Sonuc = "Barkod Tanımlı Değil";
                                    break;
                                }

                            }
                            else
                            {
                                dr.Basarili = false;
                                dr.Sonuc = "Palet Barkodu  Değil";
                                break;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = Tools.getstring(ex);
                        return dr;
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

        /// <summary>
        /// Sets a new expiry date on selected pallet rows, either locally or through the remote
        /// StokKullanimTarihiVirman endpoint.
        /// </summary>
        public TeldaRia.DefaultReturn StokKullanimTarihiVirman(List<mdl_395.SrcList> _data, string YeniStokkodu, DateTime SonKullanimTarihi)
        {
            DefaultReturn dr = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                dr = StokKullanimTarihiVirmanLocal(_data, YeniStokkodu,SonKullanimTarihi);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_395/StokKullanimTarihiVirman", new List<string>(), session, GetType().ToString());
            }

            return dr;
        }
        /// <summary>
        /// Validates YeniStokkodu, then writes the date part of SonKullanimTarihi onto every detail
        /// line of each selected pallet that carries the row's stock code. No barcode lookup is
        /// needed, so the only per-item failure is an empty pallet barcode.
        /// </summary>
        public DefaultReturn StokKullanimTarihiVirmanLocal(List<mdl_395.SrcList> _data, string YeniStokkodu, DateTime SonKullanimTarihi)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection sqlConnection = new SqlConnection(o.connectionstring))
                {
                    sqlConnection.Open();

                    SqlCommand sqlCommand = sqlConnection.CreateCommand();
                    sqlCommand.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));


                    sqlCommand.CommandTimeout = 0;
                    STOKLAR stok = new STOKLAR();
                    try
                    {
                        if (stok.ReadData(sqlCommand, Tools.getstring(YeniStokkodu), o.session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.Kodla).Basarili == false)
                        {
                            dr.Basarili = false;
                            dr.Sonuc = "Geçersiz Stok Kodu: " + Tools.getstring(YeniStokkodu);
                            return dr;
                        }

                        foreach (var item in _data.Where(x => x.Sec == true))
                        {
                            if (item.PaletBarkodu != "")
                            {
                                // The filter has no unit condition, so every unit of that stock on
                                // the pallet gets the new date.
                                sqlCommand.CommandText = @"update REEL_PALETDETAY set  SonKullanimTarihi=@SonKullanimTarihi, LastModifiedBy = @LastModifiedBy, LastModifiedDate = @LastModifiedDate
WHERE PaletBarkodu = @PaletBarkodu AND Stokkodu = @EskiStok ";
                                sqlCommand.Parameters.Clear();
                                sqlCommand.Parameters.AddWithValue("@PaletBarkodu", item.PaletBarkodu);
                                sqlCommand.Parameters.AddWithValue("@EskiStok", item.Stokkodu);
                                // .Date drops the time of day, so 14:30 on a given day is stored
                                // as midnight of that day.
                                sqlCommand.Parameters.AddWithValue("@SonKullanimTarihi", SonKullanimTarihi.Date);
                                sqlCommand.Parameters.AddWithValue("@LastModifiedBy", o.session.userid);
                                sqlCommand.Parameters.AddWithValue("@LastModifiedDate", DateTime.Now);
                                sqlCommand.ExecuteNonQuery();
                                dr.Basarili = true;
                                dr.Sonuc = "İşlem Başarılı";
                                
                            }
                            else
                            {
                                dr.Basarili = false;
                                dr.Sonuc = "Palet Barkodu  Değil";
                                break;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = Tools.getstring(ex);
                        return dr;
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
        /// <summary>
        /// Reassigns barcodes on selected pallet rows after confirming the supplied Barkod, either
        /// locally or through the remote BarkodVirman endpoint.
        /// </summary>
        public TeldaRia.DefaultReturn BarkodVirman(List<mdl_395.SrcList> _data, string YeniStokkodu, string Barkod)
        {
            DefaultReturn dr = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                dr = BarkodVirmanLocal(_data, YeniStokkodu, Barkod);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_395/BarkodVirman", new List<string>(), session, GetType().ToString());
            }

            return dr;
        }
        /// <summary>
        /// Validates YeniStokkodu, then for each selected row requires that the barcode defined for
        /// that stock code in the row's unit equals the given Barkod before writing it onto the
        /// row's pallet detail lines. The stock code and unit are left as they are.
        /// </summary>
        public DefaultReturn BarkodVirmanLocal(List<mdl_395.SrcList> _data, string YeniStokkodu, string Barkod)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection sqlConnection = new SqlConnection(o.connectionstring))
                {
                    sqlConnection.Open();

                    SqlCommand sqlCommand = sqlConnection.CreateCommand();
                    sqlCommand.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));


                    sqlCommand.CommandTimeout = 0;
                    STOKLAR stok = new STOKLAR();
                    try
                    {
                        if (stok.ReadData(sqlCommand, Tools.getstring(YeniStokkodu), o.session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.Kodla).Basarili == false)
                        {
                            dr.Basarili = false;
                            dr.Sonuc = "Geçersiz Stok Kodu: " + Tools.getstring(YeniStokkodu);
                            return dr;
                        }

                        foreach (var item in _data.Where(x => x.Sec == true))
                        {
                            if (item.PaletBarkodu != "")
                            {
                                string barkod = "";

                                sqlCommand.CommandText = ("select top 1  bar_kodu from BARKOD_TANIMLARI with (nolock) where bar_stokkodu = @bar_stokkodu and bar_birimpntr = @bar_birimpntr");
                                sqlCommand.Parameters.Clear();
                                sqlCommand.Parameters.AddWithValue(("@bar_stokkodu"), YeniStokkodu);
                                sqlCommand.Parameters.AddWithValue(("@bar_birimpntr"), item.BirimNo);
                                barkod = Tools.getstring(sqlCommand.ExecuteScalar());
                                // The comparison is exact and case-sensitive; a mismatch returns
                                // at once, leaving earlier items updated, and the message shows
                                // the stock code rather than the barcode.
                                if (barkod != Barkod)
                                {
                                    dr.Basarili = false;
                                    dr.Sonuc = "Geçersiz Barkod Kodu: " + Tools.getstring(YeniStokkodu);
                                    return dr;
                                }
                                
                                // Only reached when the lookup equals Barkod, so this branch fails
                                // only when both are empty, which yields "Barkod Tanımlı Değil".
                                if (barkod != "")
                                {
                                    // Matches on the row's pallet, stock code and unit, so only
                                    // lines in that unit receive the barcode.
                                    sqlCommand.CommandText = @"update REEL_PALETDETAY set  Barkodu = @Barkodu, LastModifiedBy = @LastModifiedBy, LastModifiedDate = @LastModifiedDate
WHERE PaletBarkodu = @PaletBarkodu AND Stokkodu = @EskiStok AND BirimNo =@bar_birimpntr";
                                    sqlCommand.Parameters.Clear();
                                    sqlCommand.Parameters.AddWithValue("@PaletBarkodu", item.PaletBarkodu);
                                    sqlCommand.Parameters.AddWithValue("@YeniStok", YeniStokkodu);
                                    sqlCommand.Parameters.AddWithValue("@EskiStok", item.Stokkodu);
                                    sqlCommand.Parameters.AddWithValue("@bar_birimpntr", item.BirimNo);
                                    sqlCommand.Parameters.AddWithValue("@Barkodu", barkod);
                                    sqlCommand.Parameters.AddWithValue("@LastModifiedBy", o.session.userid);
                                    sqlCommand.Parameters.AddWithValue("@LastModifiedDate", DateTime.Now);
                                    sqlCommand.ExecuteNonQuery();
                                    dr.Basarili = true;
                                    dr.Sonuc = "İşlem Başarılı";
                                }
                                else
                                {
                                    dr.Basarili = false;
                                    dr.Sonuc = "Barkod Tanımlı Değil";
                                    break;
                                }

                            }
                            else
                            {
                                dr.Basarili = false;
                                dr.Sonuc = "Palet Barkodu  Değil";
                                break;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = Tools.getstring(ex);
                        return dr;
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
        /// <summary>
        /// Marks selected pallets as blocked, either locally or through the remote PaletBlokaj
        /// endpoint.
        /// </summary>
        public TeldaRia.DefaultReturn PaletBlokaj(List<mdl_395.SrcList> _data)
        {
            DefaultReturn dr = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                dr = PaletBlokajLocal(_data);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_395/PaletBlokaj", new List<string>(), session, GetType().ToString());
            }

            return dr;
        }
        /// <summary>
        /// Sets Blokaj to 1 on the pallet header in REEL_PALETLER for each selected row, so every
        /// line on the pallet is affected at once. Sonuc is left unset on success.
        /// </summary>
        public DefaultReturn PaletBlokajLocal(List<mdl_395.SrcList> _data)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection sqlConnection = new SqlConnection(o.connectionstring))
                {
                    sqlConnection.Open();

                    SqlCommand sqlCommand = sqlConnection.CreateCommand();
                    sqlCommand.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));


                    sqlCommand.CommandTimeout = 0;
                    STOKLAR stok = new STOKLAR();
                    try
                    {

                        foreach (var item in _data.Where(x => x.Sec == true))
                        {
                            // Unlike the methods above, a row with an empty pallet barcode is
                            // skipped silently instead of ending the loop.
                            if (item.PaletBarkodu != "")
                            {
                                

                                // Selecting several rows on the same pallet runs the same update
                                // repeatedly, which leaves the same result.
                                sqlCommand.CommandText = @"UPDATE  REEL_PALETLER SET Blokaj=1 where  PaletBarkodu=@PaletBarkodu";
                                sqlCommand.Parameters.Clear();
                                sqlCommand.Parameters.AddWithValue("@PaletBarkodu", item.PaletBarkodu);
                                sqlCommand.ExecuteNonQuery();
                               


                            }
                           
                        }
                        // Set only after every selected row has been processed without an
                        // exception.
                        dr.Basarili = true;
                    }
                    catch (Exception ex)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = Tools.getstring(ex);
                        return dr;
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

        /// <summary>
        /// Clears the block on selected pallets, either locally or through the remote
        /// PaletBlokajKaldırma endpoint.
        /// </summary>
        public TeldaRia.DefaultReturn PaletBlokajKaldırma(List<mdl_395.SrcList> _data)
        {
            DefaultReturn dr = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                dr = PaletBlokajKaldırmaLocal(_data);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_395/PaletBlokajKaldırma", new List<string>(), session, GetType().ToString());
            }

            return dr;
        }
        /// <summary>
        /// Mirrors PaletBlokajLocal, setting Blokaj back to 0 on each selected pallet header,
        /// skipping empty pallet barcodes and setting Basarili true once the loop completes.
        /// </summary>
        public DefaultReturn PaletBlokajKaldırmaLocal(List<mdl_395.SrcList> _data)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection sqlConnection = new SqlConnection(o.connectionstring))
                {
                    sqlConnection.Open();

                    SqlCommand sqlCommand = sqlConnection.CreateCommand();
                    sqlCommand.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));


                    sqlCommand.CommandTimeout = 0;
                    STOKLAR stok = new STOKLAR();
                    try
                    {
                        foreach (var item in _data.Where(x => x.Sec == true))
                        {
                            if (item.PaletBarkodu != "")
                            {


                                sqlCommand.CommandText = @"UPDATE  REEL_PALETLER SET Blokaj=0 where  PaletBarkodu=@PaletBarkodu";
                                sqlCommand.Parameters.Clear();
                                sqlCommand.Parameters.AddWithValue("@PaletBarkodu", item.PaletBarkodu);
                                sqlCommand.ExecuteNonQuery();



                            }

                        }
                        dr.Basarili = true;
                    }
                    catch (Exception ex)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = Tools.getstring(ex);
                        return dr;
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
        /// <summary>
        /// Breaks up the selected pallets, either locally or through the remote PaletBozToplu
        /// endpoint.
        /// </summary>
        public TeldaRia.DefaultReturn PaletBozToplu(List<mdl_395.SrcList> _data)
        {
            DefaultReturn dr = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                dr = PaletBozTopluLocal(_data);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_395/PaletBozToplu", new List<string>(), session, GetType().ToString());
            }

            return dr;
        }
        /// <summary>
        /// Hands each selected row's pallet barcode and location to PaletBozKontrol of
        /// mdl_390_ToplamaEmirleri; the connection opened here is not passed to it. An empty pallet
        /// barcode stops the loop with "Palet Barkodu  Değil".
        /// </summary>
        public DefaultReturn PaletBozTopluLocal(List<mdl_395.SrcList> _data)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection sqlConnection = new SqlConnection(o.connectionstring))
                {
                    sqlConnection.Open();

                    SqlCommand sqlCommand = sqlConnection.CreateCommand();
                    sqlCommand.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));


                    sqlCommand.CommandTimeout = 0;
                    STOKLAR stok = new STOKLAR();
                    try
                    {
                       
                        foreach (var item in _data.Where(x => x.Sec == true))
                        {
                            if (item.PaletBarkodu != "")
                            {
                               
                                // A new instance is built for every row from the same o and
                                // o.session; an exception thrown inside it ends the loop through
                                // the inner catch.
                                mdl_390_ToplamaEmirleri mdl = new mdl_390_ToplamaEmirleri(o, o.session);
                                mdl.PaletBozKontrol(item.PaletBarkodu,item.Lokasyon);

                            }
                            else
                            {
                                dr.Basarili = false;
                                dr.Sonuc = "Palet Barkodu  Değil";
                                break;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = Tools.getstring(ex);
                        return dr;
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
        /// <summary>
        /// Sets a new batch code and lot on selected pallet rows, either locally or through the
        /// remote PartiKodVirman endpoint.
        /// </summary>
        public TeldaRia.DefaultReturn PartiKodVirman(List<mdl_395.SrcList> _data, string Parti,int Lot)
        {
            DefaultReturn dr = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                dr = PartiKodVirmanLocal(_data, Parti, Lot);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_395/PartiKodVirman", new List<string>(), session, GetType().ToString());
            }

            return dr;
        }
        /// <summary>
        /// Writes Parti and Lot onto every detail line of each selected pallet that carries the
        /// row's stock code. No stock code is validated first, and success, failure and break rules
        /// otherwise match the other detail updates.
        /// </summary>
        public DefaultReturn PartiKodVirmanLocal(List<mdl_395.SrcList> _data, string Parti,int Lot)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection sqlConnection = new SqlConnection(o.connectionstring))
                {
                    sqlConnection.Open();

                    SqlCommand sqlCommand = sqlConnection.CreateCommand();
                    sqlCommand.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));


                    sqlCommand.CommandTimeout = 0;
                    STOKLAR stok = new STOKLAR();
                    try
                    {
                        

                        foreach (var item in _data.Where(x => x.Sec == true))
                        {
                            if (item.PaletBarkodu != "")
                            {
                                // As with the expiry date, there is no unit filter, so all units
                                // of that stock on the pallet receive the batch and lot.
                                sqlCommand.CommandText = @"update REEL_PALETDETAY set  PartiKodu = @PartiKodu, Lot=@Lot, LastModifiedBy = @LastModifiedBy, LastModifiedDate = @LastModifiedDate
WHERE PaletBarkodu = @PaletBarkodu AND Stokkodu = @Stok ";
                                sqlCommand.Parameters.Clear();
                                sqlCommand.Parameters.AddWithValue("@PaletBarkodu", item.PaletBarkodu);
                                sqlCommand.Parameters.AddWithValue("@Stok", item.Stokkodu);
                                sqlCommand.Parameters.AddWithValue("@PartiKodu", Parti);
                                // Lot arrives as an int, so it is bound as an integer parameter
                                // even though SrcList holds Lot as a string.
                                sqlCommand.Parameters.AddWithValue("@Lot", Lot);
                                sqlCommand.Parameters.AddWithValue("@LastModifiedBy", o.session.userid);
                                sqlCommand.Parameters.AddWithValue("@LastModifiedDate", DateTime.Now);
                                sqlCommand.ExecuteNonQuery();
                                dr.Basarili = true;
                                dr.Sonuc = "İşlem Başarılı";

                            }
                            else
                            {
                                dr.Basarili = false;
                                dr.Sonuc = "Palet Barkodu  Değil";
                                break;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = Tools.getstring(ex);
                        return dr;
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
