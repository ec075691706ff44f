/*
 * Supports a work-order screen. It looks up data by PO number, lists the work orders tied to an
 * order GUID and rewrites their planned start and end dates. POSec, Listele and Guncelle each use
 * the session's localdencalis flag to choose between a ...Lokal method that runs SQL on the ERP
 * database and a call to apireel/api_184/IsemriOperasyonlari with the argument in a string list.
 * DataSource is the row shape shared by the listing and the update. Its derived GuncellebilirMi
 * flag decides which rows GuncelleLokal may change. TarihGuncelle has no remote path and always
 * runs SQL locally inside its own transaction.
 */
using Newtonsoft.Json;
using ZallaNix.OrtakTanimlar;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using DisplayAttribute = System.ComponentModel.DataAnnotations.DisplayAttribute;

namespace ZallaNix.UretimYonetimi.Operasyonlar
{
    public class mdl_184_IsemriOperasyonlari : BaseModel
    {
        /// <summary>
        /// One work-order row: the counts and status number are loaded from the database, while the
        /// three read-only flags are computed from them each time they are read.
        /// </summary>
        public class DataSource
        {
            [System.ComponentModel.DisplayName("Seç")]
            public bool Sec { get; set; }

            [System.ComponentModel.DisplayName("İşemri Kodu")]
            public string Isemrikodu { get; set; }

            [System.ComponentModel.DisplayName("İşemri İsmi")]
            public string IsemriIsmi { get; set; }

            [System.ComponentModel.DisplayName("İşemri Durum No"), Display(Order = -1)]
            public int IsemriDurumNo { get; set; }

            [System.ComponentModel.DisplayName("İşemri Durumu")]
            public string IsemriDurumu { get; set; }

            [System.ComponentModel.DisplayName("Planlama Baş. Tarihi")]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            public DateTime PlanBaslamaTarih { get; set; }

            [System.ComponentModel.DisplayName("Planlama Bitiş Tarihi")]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            public DateTime PlanBitisTarihi { get; set; }

            [System.ComponentModel.DisplayName("Aktifleştirme Tarihi")]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            public DateTime AktiflesmeTarihi { get; set; }

            [System.ComponentModel.DisplayName("Üretim Hareket Sayısı"), Display(Order = -1)]
            public int UretimHareketSayisi { get; set; }

            [System.ComponentModel.DisplayName("Üretim Hareketi Var Mı?")]
            public bool UretimHareketVarmi
            {
                get
                {
                    bool sonuc = false;
                    if (UretimHareketSayisi > 0)
                    {
                        sonuc = true;
                    }

                    return sonuc;
                }
            }

            [System.ComponentModel.DisplayName("Operasyon Hareket Sayısı"), Display(Order = -1)]
            public int OperasyonHareketSayisi { get; set; }

            [System.ComponentModel.DisplayName("Operasyon Hareketi Var Mı?")]
            public bool OperasyonHareketVarmi
            {
                get
                {
                    bool sonuc = false;
                    if (OperasyonHareketSayisi > 0)
                    {
                        sonuc = true;
                    }

                    return sonuc;
                }
            }


            /// <summary>
            /// A work order counts as editable only when it has no production movements, no
            /// operation movements and status number 0. Example: counts 0 and 2 with status 0 give
            /// false, because OperasyonHareketVarmi is true.
            /// </summary>
            [System.ComponentModel.DisplayName("Güncellenebilir Mi?")]
            public bool GuncellebilirMi
            {
                get
                {
                    bool sonuc = false;
                    if (!UretimHareketVarmi && !OperasyonHareketVarmi && IsemriDurumNo == 0)
                    {
                        sonuc = true;
                    }
                    return sonuc;
                }
            }

        }
        public mdl_184_IsemriOperasyonlari(Oturum o, SessionUser session) : base(o, session)
        {
        }

        public DefaultReturn POSec(string PONumarası)
        {
            var df = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                df = POSecLokal(PONumarası);
            }
            else
            {
                df = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_184/IsemriOperasyonlari", new List<string> { Tools.getstring(PONumarası) }, session, this.GetType().ToString());
            }

            return df;
        }

        /// <summary>
        /// Runs reelsp_184_POSec with only the PO number and no user id, and returns the rows as a
        /// JSON table.
        /// </summary>
        public DefaultReturn POSecLokal(string PONumarası)
        {
            var df = new DefaultReturn();
            try
            {
                using (var conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    var com = conn.CreateCommand();
                    com.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    com.CommandTimeout = 0;
                    com.CommandText = "exec reelsp_184_POSec @PONumarasi";
                    com.Parameters.Clear();
                    com.Parameters.AddWithValue("@PONumarasi", PONumarası);
                    DataTable dt = new DataTable();
                    SqlDataAdapter da = new SqlDataAdapter(com);
                    da.Fill(dt);
                    df.Basarili = true;
                    df.Sonuc = Tools.tojson(dt);
                }
            }
            catch (Exception ex)
            {
                df.Basarili = false;
                df.Sonuc = ex.ToString();
            }
            return df;
        }
        public DefaultReturn Listele(Guid sipGuid)
        {
            var df = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                df = ListeleLokal(sipGuid);
            }
            else
            {
                df = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_184/IsemriOperasyonlari", new List<string> { Tools.getstring(sipGuid) }, session, this.GetType().ToString());
            }

            return df;
        }

        /// <summary>
        /// Runs reelsp_184_Listele for the order GUID. The table is converted to JSON and read back
        /// as DataSource objects before being serialized again, so the result is built from
        /// DataSource rows whose derived flags are evaluated from the loaded counts.
        /// </summary>
        public DefaultReturn ListeleLokal(Guid sipGuid)
        {
            var df = new DefaultReturn();

            try
            {
                using (var conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    var com = conn.CreateCommand();
                    com.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    com.CommandTimeout = 0;
                    com.CommandText = "exec reelsp_184_Listele @sipGuid";
                    com.Parameters.Clear();
                    com.Parameters.AddWithValue("@sipGuid", sipGuid);
                    SqlDataAdapter da = new SqlDataAdapter(com);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    // With Newtonsoft's defaults, result columns that match no property are
                    // ignored, and a property with no matching column keeps its default, for
                    // example IsemriDurumNo stays 0, which GuncellebilirMi treats as editable.
                    var sonuc = JsonConvert.DeserializeObject<List<DataSource>>(Tools.tojson(dt));

                    df.Basarili = true;
                    df.Sonuc = Tools.tojson(sonuc);
                }
            }
            catch (Exception ex)
            {
                df.Basarili = false;
                df.Sonuc = ex.ToString();
            }
            return df;
        }

        /// <summary>
        /// Sets the planned start date on every ISEMIRLERI row whose is_Baglanti_uid equals guid,
        /// and commits only if the statement succeeds. It uses the Oturum passed in, not the
        /// instance's own, for the connection string and database name. Zero matching rows still
        /// commits and reports success.
        /// </summary>
        public DefaultReturn TarihGuncelle(Oturum o, Guid guid, DataSource data, DateTime Plantarihi)
        {
            var df = new DefaultReturn();

            try
            {
                using (var conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    conn.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    var com = conn.CreateCommand();
                    com.CommandTimeout = 0;
                    var tran = com.Connection.BeginTransaction();
                    // The transaction must be set on the command before it runs; SqlClient refuses
                    // to execute a command on a connection with a pending local transaction
                    // otherwise.
                    com.Transaction = tran;

                    com.CommandText = "update ISEMIRLERI set is_Emri_PlanBaslamaTarihi=@PlanlamaTarihi where is_Baglanti_uid=@guid";
                    com.Parameters.Clear();
                    com.Parameters.AddWithValue("@guid", guid);
                    com.Parameters.AddWithValue("@PlanlamaTarihi", Plantarihi);

                    try
                    {
                        com.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        // Rolled back before returning, so no change from this call remains; the
                        // using block then closes the connection.
                        tran.Rollback();
                        df.Basarili = false;
                        df.Sonuc = ex.ToString();
                        return df;
                    }

                    tran.Commit();
                    df.Basarili = true;
                }
            }          
            catch (Exception ex)
            {
                df.Basarili = false;
                df.Sonuc = ex.ToString();
            }
            return df;
        }

        public DefaultReturn Guncelle(List<DataSource> dataSource)
        {
            var df = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                df = GuncelleLokal(dataSource);
            }
            else
            {
                // The whole list, including unselected rows, is serialized to the API; selection
                // and the GuncellebilirMi check are applied only inside GuncelleLokal.
                df = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_184/IsemriOperasyonlari", new List<string> { Tools.tojson(dataSource) }, session, this.GetType().ToString());
            }

            return df;
        }
        /// <summary>
        /// Saves plan dates for rows that are both selected and editable, all in one transaction.
        /// Each work order is reloaded by its code, given the row's start and end dates with the
        /// time of day removed, and written back through ISEMIRLERI.Update. A failed read or update
        /// rolls back every earlier row and returns at once. With no qualifying rows, the empty
        /// transaction commits and the call reports success.
        /// </summary>
        public DefaultReturn GuncelleLokal(List<DataSource> dataSource)
        {
            var df = new DefaultReturn();

            try
            {
                using (var conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    var com = conn.CreateCommand();
                    com.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    com.CommandTimeout = 0;
                    // One ISEMIRLERI object is reused across the loop; each pass reads into it
                    // again before its dates are changed.
                    WelmeVia.MIKRO.Ortak.ISEMIRLERI refIsemri = new WelmeVia.MIKRO.Ortak.ISEMIRLERI();
                    var tran = com.Connection.BeginTransaction();
                    com.Transaction = tran;
                    foreach (var item in dataSource.Where(x => x.GuncellebilirMi && x.Sec))
                    {
                        com.CommandText = "SELECT * FROM ISEMIRLERI with(NOLOCK) where is_Kod=@is_Kod";
                        com.Parameters.Clear();
                        com.Parameters.AddWithValue("@is_Kod", Tools.getstring(item.Isemrikodu));

                        // The lookup runs with NOLOCK inside the open transaction and takes the
                        // ERP version; a failed read puts the work-order code in the message.
                        if (!refIsemri.ReadData(com, o.session.erp.erpversiyon).Basarili)
                        {
                            tran.Rollback();
                            df.Basarili = false;
                            df.Sonuc = item.Isemrikodu + "  Kodlu İş Emri Bilgisi Okunamadı!";
                            return df;
                        }

                        // Date drops the time part, so a value at 14:30 becomes midnight of the
                        // same day.
                        refIsemri.is_Emri_PlanBaslamaTarihi = Tools.getdate(item.PlanBaslamaTarih).Date;
                        refIsemri.is_Emri_PlanBitisTarihi = Tools.getdate(item.PlanBitisTarihi).Date;

                        // df now holds Update's own result, so after the commit Sonuc keeps
                        // whatever the last update returned.
                        df = refIsemri.Update(com,o);

                        if (!df.Basarili)
                        {
                            tran.Rollback();
                            return df;
                        }
                    }


                    // Reached only after every qualifying row has been updated, so the dates
                    // change together or not at all.
                    tran.Commit();
                    df.Basarili = true;
                }

            }
            catch (Exception ex)
            {
                df.Basarili = false;
                df.Sonuc = ex.ToString();
            }
            return df;

        }

    }
}
