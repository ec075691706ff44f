/*
 * Deletes, prints and updates the records of an order document: its detail, loading-container and
 * proforma rows, in the ERP database named in the session. Every method opens its own
 * SqlConnection from o.connectionstring and switches it to that database. Each one then reuses a
 * single SqlCommand, replacing CommandText and clearing parameters before each statement. Delete
 * and update methods report through DefaultReturn (Basarili plus a Sonuc message or exception
 * text), while the print methods wrap a filled DataSet in SuccessDataResult or ErrorDataResult.
 * The three Update methods read a detail row, write an audit row with the old and new value, then
 * write the new values to the detail row and, in UpdateMiktar and UpdateBirimFiyat, recompute them
 * into linked proforma, customer, loading and order rows inside one SqlTransaction.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Linq;
using System.Transactions;
using DalleDex.SatisYonetimi.Kartlar;
using DalleDex.SatisYonetimi.Operasyonlar;
using TeldaRia;
using TeldaRia.Utilities;
using DalleDex.Structure;
using Reel.Core.Utilities.Results;
using WelmeVia.MIKRO.Ortak;

namespace ZallaNix.MIKRO.MDL
{
    public partial class REEL_OSR_MDL
    {
        /// <summary>
        /// Removes one loading-container row, after first removing every distribution row that
        /// points to it through oyd_oykguid. It returns Basarili false with a message when no
        /// container row matches the guid, and false with the exception text if any statement
        /// throws; otherwise it returns true.
        /// </summary>
        public DefaultReturn IthalatYuklemeKonteynerSatirSil(Oturum o, Guid yuklemeKonteynerId)
        {
            DefaultReturn result = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    // Switches the opened connection to the ERP database from the session, so the
                    // unqualified table names in the statements below resolve there.
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));

                    // Table is filled by the select only to confirm that the container row exists;
                    // when ReadData returns false the method stops before anything is deleted.
                    REEL_OSR_YUKLEME_KONTEYNER Table = new REEL_OSR_YUKLEME_KONTEYNER(cmd);
                    cmd.CommandText = @"select * from REEL_OSR_YUKLEME_KONTEYNER with(nolock) where oyk_guid=@Guid";
                    // Parameters are cleared before every statement because the same command
                    // object is reused; adding @Guid again without clearing would declare the
                    // parameter twice.
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Guid", yuklemeKonteynerId);
                    if (!Table.ReadData(cmd))
                    {
                        result.Basarili = false;
                        result.Sonuc = "Satır Bilgisi Okunamadı!";
                        return result;
                    }

                    // Child distribution rows go first, so no distribution row is left referring
                    // to a container that has already been removed.
                    cmd.CommandText = @"delete REEL_OSR_YUKLEME_KONTEYNER_DAGILIMI where oyd_oykguid=@Guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Guid", yuklemeKonteynerId);
                    cmd.ExecuteNonQuery();

                    cmd.CommandText = @"delete REEL_OSR_YUKLEME_KONTEYNER where oyk_guid=@Guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Guid", yuklemeKonteynerId);
                    cmd.ExecuteNonQuery();

                    // Reached only when both deletes ran. Affected-row counts are not checked, so
                    // a container with zero distribution rows is still a success.
                    result.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                // Any exception, including a failed Open or ChangeDatabase, becomes a false result
                // carrying the full exception text instead of propagating to the caller.
                result.Basarili = false;
                result.Sonuc = ex.ToString();
            }

            return result;
        }
        /// <summary>
        /// Deletes the single distribution row whose own oyd_guid equals the argument; the argument
        /// is compared with the distribution row's guid, not with oyd_oykguid. It fails with a
        /// message when that row is not found.
        /// </summary>
        public DefaultReturn IthalatYuklemeKonteynerDagilimiSil(Oturum o, Guid yuklemeKonteynerId)
        {
            DefaultReturn result = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));

                    REEL_OSR_YUKLEME_KONTEYNER_DAGILIMI Table = new REEL_OSR_YUKLEME_KONTEYNER_DAGILIMI(cmd);
                    cmd.CommandText = @"select * from REEL_OSR_YUKLEME_KONTEYNER_DAGILIMI with(nolock) where oyd_guid=@Guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Guid", yuklemeKonteynerId);
                    // Existence check: ReadData on the distribution table must find the row,
                    // otherwise nothing is deleted and "Satır Bilgisi Okunamadı!" is returned.
                    if (!Table.ReadData(cmd))
                    {
                        result.Basarili = false;
                        result.Sonuc = "Satır Bilgisi Okunamadı!";
                        return result;
                    }

                    cmd.CommandText = @"delete REEL_OSR_YUKLEME_KONTEYNER_DAGILIMI where oyd_guid=@Guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Guid", yuklemeKonteynerId);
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
        /// <summary>
        /// Runs reelsp_ShippingMarkYazdirV2 for one order document. It returns every result set the
        /// procedure produces in a DataSet, where the adapter adds one DataTable per result set,
        /// named Table, Table1 and so on.
        /// </summary>
        public IDataResult<DataSet> ShippingMarkYazdirV2(Oturum o, Guid osrGuid)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));

                    REEL_OSR_YUKLEME_KONTEYNER_DAGILIMI Table = new REEL_OSR_YUKLEME_KONTEYNER_DAGILIMI(cmd);
                    // The exec text is sent as a plain batch because CommandType stays Text, with
                    // the document guid bound as @osrGuid.
                    cmd.CommandText = @"exec reelsp_ShippingMarkYazdirV2 @osrGuid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@osrGuid", osrGuid);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataSet dt = new DataSet();
                    // Fill finds the connection already open and leaves it open, so the using
                    // block is what closes it.
                    da.Fill(dt);

                    // Returning inside the using block still disposes the connection. The DataSet
                    // holds its data in memory, so the caller can read it afterwards.
                    return new SuccessDataResult<DataSet>(dt);
                }
            }
            catch (Exception ex)
            {
                // Errors come back as ErrorDataResult with the full exception text rather than as
                // a thrown exception.
                return new ErrorDataResult<DataSet>(ex.ToString());
            }
        }
        /// <summary>
        /// Same flow as ShippingMarkYazdirV2, but it executes reelsp_ShippingMarkYazdir; the result
        /// sets are returned in a DataSet the same way.
        /// </summary>
        public IDataResult<DataSet> ShippingMarkYazdir(Oturum o, Guid osrGuid)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));

                    REEL_OSR_YUKLEME_KONTEYNER_DAGILIMI Table = new REEL_OSR_YUKLEME_KONTEYNER_DAGILIMI(cmd);
                    cmd.CommandText = @"exec reelsp_ShippingMarkYazdir @osrGuid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@osrGuid", osrGuid);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataSet dt = new DataSet();
                    da.Fill(dt);

                    return new SuccessDataResult<DataSet>(dt);
                }
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<DataSet>(ex.ToString());
            }
        }
        /// <summary>
        /// Prints a combined shipping mark for several order documents. Their guids are passed as
        /// one table-valued parameter, together with a package code.
        /// </summary>
        public IDataResult<DataSet> ShippingMarkCatiYazdir(Oturum o, List<Guid> osrGuidList, string paketKodu)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));

                    // Builds the rows for dbo.GuidListType: one Guid column and one row per list
                    // item, in list order. Duplicates are passed as they are. An empty list sends
                    // an empty table, and a null list throws in the foreach and comes back as an
                    // error result.
                    DataTable guids = new DataTable();
                    guids.Columns.Add("Id", typeof(Guid));
                    foreach (var item in osrGuidList)
                    {
                        guids.Rows.Add(item);
                    }

                    // CommandType.StoredProcedure makes SqlClient call the procedure by name and
                    // bind the parameters below by their names.
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "reelsp_ShippingMarkCatiYazdir";
                    cmd.Parameters.Clear();
                    SqlParameter tvpParam = cmd.Parameters.Add("@OSRGuidList", SqlDbType.Structured);
                    // TypeName must name the user-defined table type on the server. SqlClient maps
                    // the DataTable's columns to that type by position, so the single Id column
                    // has to line up with the type's first column.
                    tvpParam.TypeName = "dbo.GuidListType";
                    tvpParam.Value = guids;
                    // NVarChar without a size lets SqlClient take the length from the string
                    // value. A null paketKodu leaves the parameter without a value, which SQL
                    // Server treats as not supplied.
                    cmd.Parameters.Add("@PaketKodu", SqlDbType.NVarChar).Value = paketKodu;
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataSet dt = new DataSet();
                    da.Fill(dt);

                    return new SuccessDataResult<DataSet>(dt);
                }
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<DataSet>(ex.ToString());
            }
        }
        /// <summary>
        /// Deletes an order document with its detail, buyer-detail and proforma rows after two
        /// guard checks. The document, detail and buyer-detail rows are first copied into the
        /// matching _YEDEK tables. It refuses with a message when payment-request details reference
        /// the document, or when any SIPARISLER row was produced from the document's detail
        /// proformas.
        /// </summary>
        public DefaultReturn SiparisSil(Oturum o, Guid osrGuid)
        {
            DefaultReturn result = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));

                    REEL_OSR_DETAY Table = new REEL_OSR_DETAY(cmd);

                    // First guard: a count of 0 payment-request lines lets the delete continue,
                    // while 1 or more returns Basarili false before anything is changed.
                    cmd.CommandText = "select COUNT(*) from REEL_OSR_ODEME_TALEP_DETAY where otdty_osrguid=@osrGuid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@osrGuid", osrGuid);
                    int OdemeCount = Tools.Tamsayi(cmd.ExecuteScalar());
                    if (OdemeCount > 0)
                    {
                        result.Basarili = false;
                        result.Sonuc = "Ödeme Hareketi Bulunmaktadır!!";
                        return result;
                    }

                    // Second guard walks from the document to dty_proformaguid, then to
                    // PROFORMA_SIPARISLER, then to SIPARISLER via sip_prosip_uid. A count above 0
                    // means orders were already created from these proformas. Only proformas named
                    // on detail rows are checked, not those reached through buyer-detail rows.
                    cmd.CommandText = @"SELECT COUNT(*) FROM SIPARISLER with(NOLOCK) WHERE sip_prosip_uid IN (select pro_Guid from PROFORMA_SIPARISLER with(NOLOCK) WHERE pro_Guid IN (SELECT dty_proformaguid from REEL_OSR_DETAY with(NOLOCK) where dty_osrguid=@osrGuid))";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@osrGuid", osrGuid);
                    int YuklemeCount = Tools.Tamsayi(cmd.ExecuteScalar());
                    if (YuklemeCount > 0)
                    {
                        result.Basarili = false;
                        result.Sonuc = "Yükleme Hareketi Bulunmaktadır!!";
                        return result;
                    }

                    //PROFORMA SIPARISLER SIL
                    cmd.CommandText = "delete from PROFORMA_SIPARISLER WHERE pro_Guid IN (SELECT dty_proformaguid from REEL_OSR_DETAY where dty_osrguid=@osrGuid)";
                    // Both proforma deletes must run before the detail and buyer-detail rows are
                    // removed. Their subqueries find the proforma guids through those rows and
                    // would match nothing once the rows are gone.
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@osrGuid", osrGuid);
                    cmd.ExecuteNonQuery();
                    // Second proforma set: the proformas referenced by buyer-detail rows, which
                    // are reached through the guids of the document's detail rows.
                    cmd.CommandText = "delete from PROFORMA_SIPARISLER WHERE pro_Guid IN (select alsdty_proformaguid from REEL_OSR_ALICI_DETAY WHERE alsdty_dtyguid IN (SELECT dty_guid from REEL_OSR_DETAY where dty_osrguid=@osrGuid))";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@osrGuid", osrGuid);
                    cmd.ExecuteNonQuery();


                    //YEDEKLEME

                    cmd.CommandText = @"INSERT INTO REEL_OSR_EVRAK_YEDEK
select* from REEL_OSR_EVRAK where osr_guid = @osrGuid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@osrGuid", osrGuid);
                    cmd.ExecuteNonQuery();

                    cmd.CommandText = @"INSERT INTO REEL_OSR_DETAY_YEDEK
select * from REEL_OSR_DETAY where dty_osrguid=@osrGuid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@osrGuid", osrGuid);
                    cmd.ExecuteNonQuery();

                    // Buyer-detail rows are backed up through the document's detail guids, so this
                    // also has to run while REEL_OSR_DETAY still holds them.
                    cmd.CommandText = @"INSERT INTO REEL_OSR_ALICI_DETAY_YEDEK
select * from REEL_OSR_ALICI_DETAY WHERE alsdty_dtyguid IN (SELECT dty_guid from REEL_OSR_DETAY where dty_osrguid=@osrGuid)";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@osrGuid", osrGuid);
                    cmd.ExecuteNonQuery();


                    //SIL
                    cmd.CommandText = "delete from REEL_OSR_ALICI_DETAY WHERE alsdty_dtyguid IN (SELECT dty_guid from REEL_OSR_DETAY where dty_osrguid=@osrGuid)";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@osrGuid", osrGuid);
                    cmd.ExecuteNonQuery();

                    cmd.CommandText = "delete from REEL_OSR_DETAY where dty_osrguid=@osrGuid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@osrGuid", osrGuid);
                    cmd.ExecuteNonQuery();

                    cmd.CommandText = "delete from REEL_OSR_EVRAK where osr_guid=@osrGuid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@osrGuid", osrGuid);
                    cmd.ExecuteNonQuery();

                    // Affected-row counts are not read. A guid with no document passes both guards
                    // with count 0, deletes nothing and still ends here with Basarili true.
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
        /// Returns the distinct loading guids reachable from one order document through its detail
        /// rows and REEL_OSR_YUKLEME_DETAY. Any exception is swallowed, so the caller gets an empty
        /// or partly filled list and cannot tell a failure from a document with no loadings.
        /// </summary>
        public List<Guid> GetYuklemeGuidList(Oturum o, Guid osrGuid)
        {
            List<Guid> Liste = new List<Guid>();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname);

                    REEL_OSR_DETAY Table = new REEL_OSR_DETAY(cmd);
                    // Group by lists each loading guid once, even when several detail rows of the
                    // document belong to the same loading. The inner joins drop details that have
                    // no loading rows.
                    cmd.CommandText = @"select oyd_yuklemeguid from REEL_OSR_EVRAK with(NOLOCK)
INNER JOIN REEL_OSR_DETAY with(NOLOCK) on dty_osrguid = osr_guid
INNER JOIN REEL_OSR_YUKLEME_DETAY with(NOLOCK) ON oyd_osrdtyguid = dty_guid
where osr_guid = @osrGuid
group by oyd_yuklemeguid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@osrGuid", osrGuid);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);

                    // Rows are copied in the order SQL Server returned them; group by without
                    // order by guarantees no particular order.
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        Liste.Add(Tools.getguid(dt.Rows[i]["oyd_yuklemeguid"]));
                    }
                }
            }
            catch (Exception)
            {
            }
            return Liste;
        }
        /// <summary>
        /// Sets dty_statu of one detail row and records the change in REEL_OSR_DETAY_AUDIT with the
        /// old value, the new value and the session user. The audit row is inserted before the
        /// update, and the two run as separate statements with no transaction around them.
        /// </summary>
        public DefaultReturn UpdateStatu(Oturum o, Guid osrDetayGuid, int statu)
        {
            DefaultReturn result = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname);

                    REEL_OSR_DETAY OsrDetay = new REEL_OSR_DETAY(cmd);
                    REEL_OSR_DETAY_AUDIT OsrDetayAudit = new REEL_OSR_DETAY_AUDIT(cmd);

                    // The detail row is read first, both to confirm that it exists and to capture
                    // the current dty_statu for the audit's OldValue.
                    cmd.CommandText = "select * from REEL_OSR_DETAY with(NOLOCK) where dty_guid=@dty_guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@dty_guid", osrDetayGuid);
                    if (!OsrDetay.ReadData(cmd))
                    {
                        result.Basarili = false;
                        result.Sonuc = "Kayıt Bulunamadı!";
                        return result;
                    }

                    #region REEL_OSR_DETAY_AUDIT INSERT
                    OsrDetayAudit.OsrDetayGuid = osrDetayGuid;
                    OsrDetayAudit.Operation = "UPDATE";
                    OsrDetayAudit.ChangedAt = DateTime.Now;
                    OsrDetayAudit.ChangedBy = o.session.userid;
                    OsrDetayAudit.ColumnName = "dty_statu";
                    OsrDetayAudit.OldValue = OsrDetay.dty_statu.ToString();
                    OsrDetayAudit.NewValue = statu.ToString();
                    // result is replaced by the audit insert's own result. On failure its Sonuc
                    // gets the "Güncelleme Hata: " prefix and the status update is skipped.
                    result = OsrDetayAudit.Insert(cmd);
                    if (!result.Basarili)
                    {
                        result.Basarili = false;
                        result.Sonuc = "Güncelleme Hata: " + result.Sonuc;
                        return result;
                    }
                    #endregion

                    cmd.CommandText = "UPDATE REEL_OSR_DETAY set dty_statu=@statu where dty_guid=@dty_guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@dty_guid", osrDetayGuid);
                    // statu is narrowed to byte for the column. In C#'s default unchecked context,
                    // 300 becomes 44 and -1 becomes 255 instead of failing, while the audit row
                    // keeps the original int text.
                    cmd.Parameters.AddWithValue("@statu", (byte)statu);
                    cmd.ExecuteNonQuery();
                    // The affected-row count is not checked; success means only that the statement
                    // ran without an exception.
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
        /// Changes the quantity of one detail row and recomputes amount and tax on it and on three
        /// linked records: the detail's proforma, the document's customer-detail row and that row's
        /// proforma. Every write after the first read runs in one SqlTransaction. Any failed read
        /// or update rolls the transaction back and returns early.
        /// </summary>
        public DefaultReturn UpdateMiktar(Oturum o, Guid osrDetayGuid, decimal miktar)
        {
            DefaultReturn result = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname);

                    REEL_OSR_DETAY OsrDetay = new REEL_OSR_DETAY(cmd);
                    REEL_OSR_DETAY_AUDIT OsrDetayAudit = new REEL_OSR_DETAY_AUDIT(cmd);
                    // The two PROFORMA_SIPARISLER objects are built without the command; their
                    // ReadData and Update calls receive cmd, and the ERP version or session, as
                    // arguments instead.
                    PROFORMA_SIPARISLER Proforma = new PROFORMA_SIPARISLER();
                    REEL_OSR_MUSTERI_DETAY OsrMusteriDetay = new REEL_OSR_MUSTERI_DETAY(cmd);
                    PROFORMA_SIPARISLER ProformaSiparisler = new PROFORMA_SIPARISLER();

                    cmd.CommandText = "select * from REEL_OSR_DETAY with(NOLOCK) where dty_guid=@dty_guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@dty_guid", osrDetayGuid);
                    if (!OsrDetay.ReadData(cmd))
                    {
                        result.Basarili = false;
                        result.Sonuc = "Kayıt Bulunamadı!";
                        return result;
                    }

                    // The transaction starts only after the detail row is known to exist, so a
                    // missing row returns before any transaction is opened.
                    SqlTransaction transaction = conn.BeginTransaction();
                    // Once the connection has a pending local transaction, SqlClient refuses to
                    // run a command whose Transaction is not set. Every later statement, including
                    // the ReadData calls, depends on this assignment.
                    cmd.Transaction = transaction;

                    #region REEL_OSR_DETAY_AUDIT INSERT
                    OsrDetayAudit.OsrDetayGuid = osrDetayGuid;
                    OsrDetayAudit.Operation = "UPDATE";
                    OsrDetayAudit.ChangedAt = DateTime.Now;
                    OsrDetayAudit.ChangedBy = o.session.userid;
                    OsrDetayAudit.ColumnName = "dty_miktar";
                    // The old quantity is captured here, before dty_miktar is overwritten further
                    // down.
                    OsrDetayAudit.OldValue = OsrDetay.dty_miktar.ToString();
                    OsrDetayAudit.NewValue = miktar.ToString();
                    result = OsrDetayAudit.Insert(cmd);
                    if (!result.Basarili)
                    {
                        transaction.Rollback();
                        result.Basarili = false;
                        result.Sonuc = "Güncelleme Hata: " + result.Sonuc;
                        return result;
                    }
                    #endregion

                    // Amount uses the stored unit price: unit price 12.50 and miktar 8 give Tutar
                    // 100.00.
                    decimal BirimFiyat = OsrDetay.dty_birimfiyat;
                    decimal Tutar = BirimFiyat * miktar;

                    // fn_VergiYuzde returns the tax rate as a percentage for the detail's tax
                    // pointer. Dividing by 100 turns, for example, 18 into 0.18. The scalar call
                    // runs inside the transaction.
                    cmd.CommandText = "select dbo.fn_VergiYuzde(@vergiPointer)";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@vergiPointer", OsrDetay.dty_vergipointer);
                    decimal VergiYüzde = Tools.getdeci(cmd.ExecuteScalar()) / 100;

                    OsrDetay.dty_miktar = miktar;
                    OsrDetay.dty_tutar = Tutar;
                    // With the figures above, dty_vergi becomes 100.00 × 0.18 = 18.00.
                    OsrDetay.dty_vergi = Tutar * VergiYüzde;
                    if (!OsrDetay.Update(cmd).Basarili)
                    {
                        transaction.Rollback();
                        result.Basarili = false;
                        result.Sonuc = "Güncelleme Hata: " + result.Sonuc;
                        return result;
                    }

                    #region ProformaSiparisler

                    // The detail's own proforma gets the same quantity, amount and tax as the
                    // detail row; its unit price is left as stored.
                    cmd.CommandText = "select * from PROFORMA_SIPARISLER with(nolock) where pro_Guid=@proGuid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@proGuid", OsrDetay.dty_proformaguid);
                    if (!Proforma.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                    {
                        transaction.Rollback();
                        result.Basarili = false;
                        result.Sonuc = "Kayıt Bulunamadı!";
                        return result;
                    }

                    Proforma.pro_miktar = miktar;
                    Proforma.pro_tutari = Tutar;
                    Proforma.pro_vergi = Proforma.pro_tutari * VergiYüzde;
                    // On failure, the proforma update's own result and message are returned after
                    // the rollback.
                    result = Proforma.Update(cmd, o);
                    if (!result.Basarili)
                    {
                        transaction.Rollback();
                        result.Basarili = false;
                        return result;
                    }
                    #endregion

                    #region OsrMusteriDetay
                    // The customer-detail row is looked up by the document guid dty_osrguid, not
                    // by the detail guid.
                    cmd.CommandText = "select * from REEL_OSR_MUSTERI_DETAY with(nolock) where OsrGuid=@OsrGuid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@OsrGuid", OsrDetay.dty_osrguid);
                    if (!OsrMusteriDetay.ReadData(cmd))
                    {
                        transaction.Rollback();
                        result.Basarili = false;
                        result.Sonuc = "Kayıt Bulunamadı!";
                        return result;
                    }

                    OsrMusteriDetay.Miktar = miktar;
                    // Tax here uses the customer row's own BirimFiyat: BirimFiyat 11, miktar 8 and
                    // rate 0.18 give 15.84. No amount field is set on this row in this step.
                    OsrMusteriDetay.Vergi = OsrMusteriDetay.BirimFiyat * miktar * VergiYüzde;
                    if (!OsrMusteriDetay.Update(cmd).Basarili)
                    {
                        transaction.Rollback();
                        result.Basarili = false;
                        result.Sonuc = OsrMusteriDetay.hatamesaji;
                        return result;
                    }
                    #endregion

                    #region ProformaSiparisler
                    // This second proforma is the one referenced by the customer-detail row's
                    // ProformaGuid, not by the detail row.
                    cmd.CommandText = "select * from PROFORMA_SIPARISLER with(nolock) where pro_Guid=@proGuid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@proGuid", OsrMusteriDetay.ProformaGuid);
                    if (!ProformaSiparisler.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                    {
                        transaction.Rollback();
                        result.Basarili = false;
                        result.Sonuc = "Kayıt Bulunamadı!";
                        return result;
                    }

                    ProformaSiparisler.pro_miktar = miktar;
                    // The amount is rebuilt from this proforma's own unit price. pro_bfiyati 11
                    // and miktar 8 give 88.00, and the tax is 88.00 × 0.18 = 15.84.
                    ProformaSiparisler.pro_tutari = ProformaSiparisler.pro_miktar * ProformaSiparisler.pro_bfiyati;
                    ProformaSiparisler.pro_vergi = ProformaSiparisler.pro_tutari * VergiYüzde;
                    result = ProformaSiparisler.Update(cmd, o);
                    if (!result.Basarili)
                    {
                        transaction.Rollback();
                        result.Basarili = false;
                        return result;
                    }
                    #endregion

                    // On success, result still holds the last proforma update's result; it is
                    // returned after the commit without Basarili being set again.
                    transaction.Commit();
                }
            }
            catch (Exception ex)
            {
                // Exceptions, including those thrown after the transaction began, become a false
                // result with the exception text.
                result.Basarili = false;
                result.Sonuc = ex.ToString();
            }

            return result;
        }
        /// <summary>
        /// Replaces the unit price of one detail row with the price from
        /// LANVEVIK_SATIS_FIYATLARI_PROJE, selected by the detail's dty_listeno. It then
        /// recalculates amount and tax on the detail, its proforma, every readable loading-detail
        /// row and the order linked to each of those rows. Both lookups happen before the
        /// transaction, and all writes after them share one SqlTransaction.
        /// </summary>
        public DefaultReturn UpdateBirimFiyat(Oturum o, Guid osrDetayGuid)
        {
            DefaultReturn result = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname);

                    REEL_OSR_DETAY OsrDetay = new REEL_OSR_DETAY(cmd);
                    REEL_OSR_DETAY_AUDIT OsrDetayAudit = new REEL_OSR_DETAY_AUDIT(cmd);
                    PROFORMA_SIPARISLER Proforma = new PROFORMA_SIPARISLER();
                    REEL_OSR_MUSTERI_DETAY OsrMusteriDetay = new REEL_OSR_MUSTERI_DETAY(cmd);
                    SIPARISLER Siparisler = new SIPARISLER();
                    LANVEVIK_SATIS_FIYATLARI_PROJE PriceTable = new LANVEVIK_SATIS_FIYATLARI_PROJE(cmd, false);
                    REEL_OSR_YUKLEME_DETAY OsrYuklemeDetay = new REEL_OSR_YUKLEME_DETAY(cmd);

                    cmd.CommandText = "select * from REEL_OSR_DETAY with(NOLOCK) where dty_guid=@dty_guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@dty_guid", osrDetayGuid);
                    if (!OsrDetay.ReadData(cmd))
                    {
                        result.Basarili = false;
                        result.Sonuc = "Kayıt Bulunamadı!";
                        return result;
                    }

                    // dty_listeno is used as the Id of the price record. Without a match the
                    // method returns "Fiyat Kaydı Bulunamadı!" and nothing is written.
                    cmd.CommandText = "select * from LANVEVIK_SATIS_FIYATLARI_PROJE where Id=@id";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@id", OsrDetay.dty_listeno);
                    if (!PriceTable.ReadData(cmd))
                    {
                        result.Basarili = false;
                        result.Sonuc = "Fiyat Kaydı Bulunamadı!";
                        return result;
                    }

                    SqlTransaction transaction = conn.BeginTransaction();
                    cmd.Transaction = transaction;

                    #region REEL_OSR_DETAY_AUDIT INSERT
                    OsrDetayAudit.OsrDetayGuid = osrDetayGuid;
                    OsrDetayAudit.Operation = "UPDATE";
                    OsrDetayAudit.ChangedAt = DateTime.Now;
                    OsrDetayAudit.ChangedBy = o.session.userid;
                    OsrDetayAudit.ColumnName = "dty_birimfiyat";
                    OsrDetayAudit.OldValue = OsrDetay.dty_birimfiyat.ToString();
                    // The audit records the detail's current unit price as the old value and the
                    // looked-up Fiyat as the new one.
                    OsrDetayAudit.NewValue = PriceTable.Fiyat.ToString();
                    result = OsrDetayAudit.Insert(cmd);
                    if (!result.Basarili)
                    {
                        transaction.Rollback();
                        result.Basarili = false;
                        result.Sonuc = "Güncelleme Hata: " + result.Sonuc;
                        return result;
                    }
                    #endregion

                    // The new amount keeps the stored quantity: price 4.20 and dty_miktar 50 give
                    // Tutar 210.00. With a rate of 20 from fn_VergiYuzde, the tax is 210.00 × 0.20
                    // = 42.00.
                    decimal BirimFiyat = PriceTable.Fiyat;
                    decimal Tutar = BirimFiyat * OsrDetay.dty_miktar;

                    cmd.CommandText = "select dbo.fn_VergiYuzde(@vergiPointer)";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@vergiPointer", OsrDetay.dty_vergipointer);
                    decimal VergiYüzde = Tools.getdeci(cmd.ExecuteScalar()) / 100;

                    OsrDetay.dty_birimfiyat = BirimFiyat;
                    OsrDetay.dty_tutar = Tutar;
                    OsrDetay.dty_vergi = Tutar * VergiYüzde;
                    if (!OsrDetay.Update(cmd).Basarili)
                    {
                        transaction.Rollback();
                        result.Basarili = false;
                        result.Sonuc = "Güncelleme Hata: " + result.Sonuc;
                        return result;
                    }

                    #region ProformaSiparisler
                    cmd.CommandText = "select * from PROFORMA_SIPARISLER with(nolock) where pro_Guid=@proGuid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@proGuid", OsrDetay.dty_proformaguid);
                    if (!Proforma.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                    {
                        transaction.Rollback();
                        result.Basarili = false;
                        result.Sonuc = "Kayıt Bulunamadı!";
                        return result;
                    }

                    // The proforma gets the new price, amount and tax, while its quantity is left
                    // as stored.
                    Proforma.pro_bfiyati = BirimFiyat;
                    Proforma.pro_tutari = Tutar;
                    Proforma.pro_vergi = Proforma.pro_tutari * VergiYüzde;
                    result = Proforma.Update(cmd, o);
                    if (!result.Basarili)
                    {
                        transaction.Rollback();
                        result.Basarili = false;
                        return result;
                    }
                    #endregion

                    #region OSR YUKLEME DETAY

                    // Loading rows for this detail are collected into a DataTable first, because
                    // the same command is reused for the reads and updates inside the loop. The
                    // adapter runs this select inside the transaction, since cmd.Transaction is
                    // already set.
                    cmd.CommandText = @"SELECT oyd_guid FROM REEL_OSR_YUKLEME_DETAY with(nolock) where oyd_osrdtyguid=@osrDetayGuid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@osrDetayGuid", osrDetayGuid);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);

                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        cmd.CommandText = @"select * from REEL_OSR_YUKLEME_DETAY with(NOLOCK) where oyd_guid=@yuklemeGuid";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@yuklemeGuid", Tools.getguid(dt.Rows[i]["oyd_guid"]));
                        // A loading row that cannot be read is skipped without error; only rows
                        // that load get the new price and have their order updated.
                        if (OsrYuklemeDetay.ReadData(cmd))
                        {
                            OsrYuklemeDetay.oyd_birimfiyat = BirimFiyat;
                            if (!OsrYuklemeDetay.Update(cmd).Basarili)
                            {
                                transaction.Rollback();
                                result.Basarili = false;
                                result.Sonuc = "Yükeleme Detay Güncelleme Hata: " + OsrYuklemeDetay.hatamesaji;
                                return result;
                            }

                            // Each loading row's order gets the new price. The amount uses the
                            // order's own sip_miktar, so 30 units at 4.20 give 126.00, and the tax
                            // at a rate of 0.20 is 25.20. An order that cannot be read is skipped
                            // without failing the method.
                            cmd.CommandText = @"select * from SIPARISLER with(nolock) where sip_Guid=@sipGuid";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@sipGuid", OsrYuklemeDetay.oyd_siparisguid);
                            if (Siparisler.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                            {
                                Siparisler.sip_b_fiyat = BirimFiyat;
                                Siparisler.sip_tutar = Siparisler.sip_miktar * BirimFiyat;
                                Siparisler.sip_vergi = Siparisler.sip_tutar * VergiYüzde;
                                result = Siparisler.Update(cmd, o);
                                if (!result.Basarili)
                                {
                                    transaction.Rollback();
                                    result.Basarili = false;
                                    return result;
                                }
                            }
                        }
                    }

                    #endregion

                    // Nothing is written permanently until this commit; every early return above
                    // rolls back first.
                    transaction.Commit();

                    // Basarili is set explicitly because result may still hold the last proforma
                    // or order update's value.
                    result.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                // Exceptions become a false result carrying the exception text instead of
                // propagating.
                result.Basarili = false;
                result.Sonuc = ex.ToString();
            }

            return result;
        }
    }
}
