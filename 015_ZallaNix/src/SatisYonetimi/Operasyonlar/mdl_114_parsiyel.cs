/*
 * Reads delivery types and a per-customer line listing from the ERP database, and builds the data
 * set for a printout. Listele and Yazdir each check the session's localdencalis flag. When it is
 * set, they run the local method against SQL Server. Otherwise they call a remote API and return
 * its result unchanged. Every local method opens its own connection, switches to the session's ERP
 * database, and fills DataTables from a query or stored procedure. It returns a DefaultReturn
 * whose Sonuc holds the data as JSON on success, or the exception text on failure.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Linq;
using ZallaNix.OrtakTanimlar;
using TeldaRia;
using RestSharp;
using Newtonsoft.Json;
using TeldaRia.Utilities;

namespace ZallaNix.SatisYonetimi.Operasyonlar
{
    /// <summary>
    /// Every method reads the connection string and session from the o and session values handed to
    /// the BaseModel constructor, so both must be set before any call.
    /// </summary>
    public class mdl_114_parsiyel : OrtakTanimlar.BaseModel
    {
        public mdl_114_parsiyel(Oturum o, SessionUser session) : base(o, session) { }
         

        /// <summary>
        /// Kod and Adi match the column aliases in the TeslimTurleri query, so the JSON rows have
        /// this shape.
        /// </summary>
        public class TeslimTuru
        {
            public string Kod { get; set; }
            public string Adi { get; set; }
        }
        /// <summary>
        /// Returns every row of TESLIM_TURLERI ordered by tslt_kod. No parameters are used, so the
        /// list is the same for every caller.
        /// </summary>
        public DefaultReturn TeslimTurleri()
        {
            DefaultReturn dr = new DefaultReturn();

            try
            {
                using (SqlConnection conn = new SqlConnection(this.o.connectionstring))
                {
                    conn.Open();
                    // The table and procedure names below are unqualified, so they resolve against
                    // whichever database this call selects.
                    conn.ChangeDatabase(o.session.erp.erpdbname); //veritabanını aç

                    #region Hazırlık
                    SqlCommand cmd = conn.CreateCommand();
                    // In ADO.NET a timeout of 0 means the command waits with no time limit.
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "select tslt_kod as Kod, tslt_ismi as Adi from TESLIM_TURLERI order by tslt_kod";
                    cmd.Parameters.Clear();
                    #endregion
                    #region Get Table
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    #endregion

                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(dt);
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
        /// Chooses between the local query and the remote API from the session flag. Both branches
        /// yield a DefaultReturn, so callers handle either the same way.
        /// </summary>
        public DefaultReturn Listele(string CariKod, DateTime IlkTarih, DateTime SonTarih)
        {
            DefaultReturn dr = new DefaultReturn();

            if (Tools.getbool(this.o.session.localdencalis)) //api lokal çalışıyorsa, tamam sonuçları gönder
            {
                dr = ListeleLokal(CariKod, IlkTarih, SonTarih);
            }
            else //değilse tamamın olduğu api'ye soralım
            {
                var prm = new List<string> { };
                // The remote path returns whatever StaticClasses.GetApiSonuc2 produces for this
                // endpoint, with an empty parameter list and the class name passed along.
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_112_irsaliye_aktarim/Listele", prm, session, GetType().Name);
            }

            return dr;
        }

        /// <summary>
        /// Runs the listing procedure for one customer and date range and serializes its first
        /// result set. Failure sets Basarili to false instead of throwing.
        /// </summary>
        public DefaultReturn ListeleLokal(string CariKod, DateTime IlkTarih, DateTime SonTarih)
        {
            DefaultReturn dr = new DefaultReturn();

            try
            {
                using (SqlConnection conn = new SqlConnection(this.o.connectionstring))
                {
                    conn.Open();
                    conn.ChangeDatabase(o.session.erp.erpdbname); //veritabanını aç

                    #region Hazırlık
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec reelsp_114_listele @userid,@carikod,@ilktarih,@sontarih";
                    cmd.Parameters.Clear();
                    // The procedure is called positionally. The order user id, customer code,
                    // start date, end date must match its parameter order.
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@carikod", (CariKod));
                    cmd.Parameters.AddWithValue("@ilktarih", (IlkTarih));
                    cmd.Parameters.AddWithValue("@sontarih", (SonTarih));
                    #endregion
                    #region Get Table
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    #endregion

                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(dt);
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
        /// Header values supplied by the caller. YazdirLokal copies them, one to one, into the
        /// single row of the "Evrak Bilgileri" table.
        /// </summary>
        public class Evrak
        {
            public string CariKod { get; set; }
            public DateTime Tarih { get; set; }
            public string FaturaNo { get; set; }
            public int OdemePlanNo { get; set; }
            public string OdemePlanAdi { get; set; }
            public Decimal Masraf { get; set; }
            public string TeslimTuruKodu { get; set; }
            public string TeslimTuruAdi { get; set; }
            public string TotalBox { get; set; }
            public string Dimensions { get; set; }
            public string Weight { get; set; }
            public string CustomerOrderNo { get; set; }
        }
        /// <summary>
        /// One edited line from the caller. KayitID matches a detail row, and the other fields
        /// replace that row's values in the printout.
        /// </summary>
        public class Data
        {
            public Guid KayitID { get; set; }
            public Decimal HareketMiktari { get; set; }
            public string YeniAciklama { get; set; }
            public string BoxNumber { get; set; }
        }
        /// <summary>
        /// Same local/remote switch as Listele, applied to the print data.
        /// </summary>
        public DefaultReturn Yazdir(string CariKod,Evrak evrak, List<Data> data)
        {
            DefaultReturn dr = new DefaultReturn();

            if (Tools.getbool(this.o.session.localdencalis)) //api lokal çalışıyorsa, tamam sonuçları gönder
            {
                dr = YazdirLokal(CariKod, evrak, data);
            }
            else //değilse tamamın olduğu api'ye soralım
            {
                var prm = new List<string> { };
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_112_irsaliye_aktarim/Listele", prm, session, GetType().Name);
            }

            return dr;
        }

        /// <summary>
        /// Builds a DataSet whose tables come in a fixed order. The first is the header from
        /// reelsp_114_yazdirEvrak, then every result set of reelsp_114_yazdirDetay, then the
        /// caller's header table last. Consumers of the JSON may rely on that order.
        /// </summary>
        public DefaultReturn YazdirLokal(string CariKod, Evrak evrak, List<Data> data)
        {
            DefaultReturn dr = new DefaultReturn();

            try
            {
                DataSet ds = new DataSet();


                #region Data Fill

                using (SqlConnection conn = new SqlConnection(this.o.connectionstring))
                {
                    conn.Open();
                    conn.ChangeDatabase(o.session.erp.erpdbname); //veritabanını aç

                    #region Evrak Bilgisi

                    //evrak
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec reelsp_114_yazdirEvrak @userid,@carikod";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@carikod", CariKod);

                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);

                    ds.Tables.Add(dt);

                    #endregion

                    #region Detay Bilgisi

                    string ids = string.Empty;
                    // Only lines with a positive quantity are sent to the detail procedure. For
                    // two such lines with ids A and B, ids becomes "A;B;".
                    foreach (var item in data.Where(x => x.HareketMiktari > 0))
                    {
                        ids += item.KayitID.ToString();
                        ids += ";";
                    }
                    // Drops the trailing semicolon, so "A;B;" becomes "A;B". At least one line
                    // must have a positive quantity. Otherwise ids is empty, Remove(-1) throws,
                    // and the catch reports the call as failed.
                    ids = ids.Remove(ids.Length - 1);

                    //detay
                    cmd.CommandText = "exec reelsp_114_yazdirDetay @userid,@carikod,@KayitID";
                    // The command object is reused from the header query. Clearing its parameters
                    // stops the earlier @userid and @carikod from being added twice.
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@carikod", CariKod);
                    cmd.Parameters.AddWithValue("@KayitID", ids);

                    DataSet dsdetay = new DataSet();
                    da = new SqlDataAdapter(cmd);
                    // Filling a DataSet rather than a DataTable keeps every result set the
                    // procedure returns, each as its own table.
                    da.Fill(dsdetay);

                    //dsdetay'i sonuca ekle.
                    if (dsdetay.Tables.Count > 0)
                    {
                        if (dsdetay.Tables[0].Rows.Count > 0)
                        {
                            for (int i = 0; i < dsdetay.Tables[0].Rows.Count; i++)
                            {
                                // Rows with no matching caller line keep the values the procedure
                                // returned. Only the first result set is matched this way.
                                var aktarimbul = data.Find(x => x.KayitID == Tools.getguid(dsdetay.Tables[0].Rows[i]["KayitID"]));
                                if (aktarimbul != null)
                                {
                                    // The first result set must contain HareketMiktari,
                                    // YeniAciklama and BoxNumber columns. Otherwise the assignment
                                    // throws and the whole call returns failure.
                                    dsdetay.Tables[0].Rows[i]["HareketMiktari"] = Tools.getdeci(aktarimbul.HareketMiktari);
                                    dsdetay.Tables[0].Rows[i]["YeniAciklama"] = Tools.getstring(aktarimbul.YeniAciklama);
                                    dsdetay.Tables[0].Rows[i]["BoxNumber"] = Tools.getstring(aktarimbul.BoxNumber);
                                }
                                
                            }
                        }
                    }
                    foreach (DataTable tablo in dsdetay.Tables)
                    {
                        // A DataTable can belong to only one DataSet, so each detail table is
                        // copied before being added to ds.
                        ds.Tables.Add(tablo.Copy());
                    }
                    #endregion
                }

                #endregion

                #region Evrak

                // The header table is built in code from the caller's Evrak, not read from the
                // database.
                DataTable dstable = new DataTable();
                dstable.TableName = "Evrak Bilgileri";

                DataColumn column;

                column = new DataColumn();
                // Type.GetType with a full framework type name sets each column's type. Values
                // assigned later must convert to these types.
                column.DataType = System.Type.GetType("System.DateTime");
                column.ColumnName = "FaturaTarihi";
                dstable.Columns.Add(column);

                column = new DataColumn();
                column.DataType = System.Type.GetType("System.String");
                column.ColumnName = "FaturaNo";
                dstable.Columns.Add(column);

                column = new DataColumn();
                column.DataType = System.Type.GetType("System.Int32");
                column.ColumnName = "OdemePlanNo";
                dstable.Columns.Add(column);

                column = new DataColumn();
                column.DataType = System.Type.GetType("System.String");
                column.ColumnName = "OdemePlanAdi";
                dstable.Columns.Add(column);

                column = new DataColumn();
                column.DataType = System.Type.GetType("System.Decimal");
                column.ColumnName = "Masraf";
                dstable.Columns.Add(column);

                column = new DataColumn();
                column.DataType = System.Type.GetType("System.String");
                column.ColumnName = "TeslimKodu";
                dstable.Columns.Add(column);

                column = new DataColumn();
                column.DataType = System.Type.GetType("System.String");
                column.ColumnName = "TeslimAdi";
                dstable.Columns.Add(column);

                column = new DataColumn();
                column.DataType = System.Type.GetType("System.String");
                column.ColumnName = "TotalBox";
                dstable.Columns.Add(column);

                column = new DataColumn();
                column.DataType = System.Type.GetType("System.String");
                column.ColumnName = "Dimensions";
                dstable.Columns.Add(column);

                column = new DataColumn();
                column.DataType = System.Type.GetType("System.String");
                column.ColumnName = "Weight";
                dstable.Columns.Add(column);

                column = new DataColumn();
                column.DataType = System.Type.GetType("System.String");
                column.ColumnName = "CustomerOrderNo";
                dstable.Columns.Add(column);

                DataRow ddr;
                // The header table always holds exactly one row.
                ddr = dstable.NewRow();
                ddr["FaturaTarihi"] = evrak.Tarih;
                ddr["FaturaNo"] = evrak.FaturaNo;
                ddr["OdemePlanNo"] = evrak.OdemePlanNo;
                ddr["OdemePlanAdi"] = evrak.OdemePlanAdi;
                // Masraf passes through Tools.getdeci before storage. The other fields are stored
                // as given, so a null string is assigned as is.
                ddr["Masraf"] = Tools.getdeci(evrak.Masraf);
                ddr["TeslimKodu"] = evrak.TeslimTuruKodu;
                ddr["TeslimAdi"] = evrak.TeslimTuruAdi;
                ddr["TotalBox"] = evrak.TotalBox;
                ddr["Dimensions"] = evrak.Dimensions;
                ddr["Weight"] = evrak.Weight;
                ddr["CustomerOrderNo"] = evrak.CustomerOrderNo;
                dstable.Rows.Add(ddr);

                // Added after the database tables, so it is always the last table in the set.
                ds.Tables.Add(dstable);

                #endregion

                dr.Basarili = true;
                // The whole DataSet, with all its tables, is serialized in one call.
                dr.Sonuc = Tools.tojson(ds);
            }
            catch (Exception ex)
            {
                // Any failure in either database step or in building the header returns the full
                // exception text instead of partial data.
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }
            return dr;
        }

    }
}
