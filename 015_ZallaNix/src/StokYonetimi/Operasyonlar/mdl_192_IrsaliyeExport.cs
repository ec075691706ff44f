/*
 * Builds delivery-note (irsaliye) export data from an ERP database and writes the selected notes
 * to a semicolon-separated file. Listele and CsvExport check the session's localdencalis flag:
 * when it is set they run the Lokal methods against SQL Server, otherwise they forward the call to
 * a remote API path. ListeleLokal reads flat rows from a stored procedure into Liste, groups them
 * by document series and number, and returns one Src per note with its Stok lines as JSON. The
 * caller sets Sec on the returned rows and passes the chosen Src objects back to CsvExport.
 */
using ZallaNix.OrtakTanimlar;
using DalleDex;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;

namespace ZallaNix.StokYonetimi.Operasyonlar
{
    public class mdl_192_IrsaliyeExport : BaseModel
    {
        /// <summary>
        /// One delivery note as shown in a grid; Sec is the only column left editable, so the user
        /// can only tick rows while the other values stay read-only.
        /// </summary>
        public class Src
        {
            [DisplayName("Seç")]
            public bool Sec { get; set; }

            [DisplayName("Irsaliye Tarihi")]
            [Editable(false)]
            public DateTime IrsaliyeTarihi { get; set; }

            [DisplayName("Fiili Sevk Tarihi")]
            [Editable(false)]
            public DateTime FiiliSevkTarihi { get; set; }

            [DisplayName("Müsteri Kodu")]
            [Editable(false)]
            public string MusteriKodu { get; set; }

            [DisplayName("Mağaza Kodu")]
            [Editable(false)]
            public string MagazaKodu { get; set; }

            [DisplayName("Cari Kodu")]
            [Editable(false)]
            public string CariKod { get; set; }

            [DisplayName("Cari Unvan")]
            [Editable(false)]
            public string CariUnvan { get; set; }

            [DisplayName("Irsaliye Seri No")]
            [Editable(false)]
            public string IrsaliyeSeriNo { get; set; }

            [DisplayName("Irsaliye No")]
            [Editable(false)]
            public string IrsaliyeNo { get; set; }


            [DisplayName("Satis Personeli Kodu")]
            [Editable(false)]
            public string SatısPersoneli { get; set; }
            /// <summary>
            /// Initialised to an empty list, so ListeleLokal can add lines without a null check.
            /// </summary>
            public List<Stok> Stoklar { get; set; } = new List<Stok>();
        }
        /// <summary>
        /// One product line of a delivery note; UrunKodu and Adet are the values CsvExportLokal
        /// writes.
        /// </summary>
        public class Stok
        {
            public string UrunKodu { get; set; }
            public string UrunAdi { get; set; }
            public string MultiStokKodu { get; set; }
            public string MultiStokAdi { get; set; }
            public decimal Adet { get; set; }
        }
        /// <summary>
        /// Property names must match the stored procedure's column names, because rows are mapped
        /// by JSON name in ListeleLokal.
        /// </summary>
        public class Liste
        {
            public DateTime sth_tarih { get; set; }
            public string sto_kod { get; set; }
            public string sto_isim { get; set; }
            public decimal sth_miktar { get; set; }
            public DateTime sth_create_date { get; set; }
            public DateTime sth_malkbl_sevk_tarihi { get; set; }
            public string cari_kod { get; set; }
            public string cari_unvan1 { get; set; }
            public string mcod_caristok_kod { get; set; }
            public string mcod_caristok_ismi { get; set; }
            public string sth_evrakno_seri { get; set; }
            public string sth_evrakno_sira { get; set; }
            public string MusteriKodu { get; set; }
            public string MagazaKodu { get; set; }
            public string SatısPersoneli { get; set; }
            public int sth_satirno { get; set; }

        }
        public mdl_192_IrsaliyeExport(TeldaRia.Utilities.Oturum o, SessionUser session) :base(o,session)
        {

        }
        /// <summary>
        /// Returns the Lokal result unchanged in local mode, or whatever the API returns otherwise.
        /// </summary>
        public DefaultReturn Listele(string Carikodu,DateTime IlkTarih,DateTime SonTarih)
        {
            DefaultReturn r = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
                r = ListeleLokal(Carikodu,IlkTarih,SonTarih);
            else
            {

                // The remote call sends Carikodu as a one-element string list.
                r = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_192/Listele", new List<string>{ Tools.getstring(Carikodu) }, session, GetType().ToString());
            }
            return r;
        }
        public DefaultReturn ListeleLokal(string Carikodu, DateTime IlkTarih, DateTime SonTarih)
        {
            DefaultReturn r = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cm = conn.CreateCommand();
                    // The connection string opens the default database, so the command switches to
                    // the ERP database named in the session before running the procedure.
                    cm.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    // A timeout of zero lets the procedure run with no time limit.
                    cm.CommandTimeout = 0;
                    cm.CommandText = "exec dbo.reelsp_192_Listele @Cari,@IlkTarih,@SonTarih";
                    cm.Parameters.Clear();
                    cm.Parameters.AddWithValue("@Cari", Carikodu);
                    cm.Parameters.AddWithValue("@IlkTarih", IlkTarih);
                    cm.Parameters.AddWithValue("@SonTarih", SonTarih);
                    SqlDataAdapter da = new SqlDataAdapter(cm);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    // The DataTable goes through JSON to become typed Liste rows; a column with no
                    // matching property is ignored and a property with no matching column keeps
                    // its default.
                    List<Liste> lst = Newtonsoft.Json.JsonConvert.DeserializeObject<List<Liste>>(Tools.tojson(dt));
                    List<Src> Stk = new List<Src>();

                    // Rows sharing sth_evrakno_seri and sth_evrakno_sira form one note, e.g. five
                    // rows for series A number 12 give one Src with five Stok entries.
                    foreach (var item in lst.GroupBy(x => new { x.sth_evrakno_seri, x.sth_evrakno_sira}))
                    {
                        int stkreturn = 0;
                        Src s = new Src();
                        // Rows of the group are taken in sth_satirno order, so Stoklar keeps the
                        // document's line order.
                        foreach (var e in lst.Where(x => x.sth_evrakno_seri == item.Key.sth_evrakno_seri && x.sth_evrakno_sira == item.Key.sth_evrakno_sira).OrderBy(x=> x.sth_satirno))
                        {
                         
                            // The header fields of the note are filled from the group's rows here.
                            if (stkreturn == 0)
                            {
                                s.IrsaliyeNo = e.sth_evrakno_sira;
                                s.IrsaliyeSeriNo = e.sth_evrakno_seri;
                                s.FiiliSevkTarihi = e.sth_malkbl_sevk_tarihi;
                                s.IrsaliyeTarihi = e.sth_tarih;
                                s.MusteriKodu = e.MusteriKodu;
                                s.MagazaKodu = e.MagazaKodu;
                                s.SatısPersoneli = e.SatısPersoneli;
                                s.CariKod = e.cari_kod;
                                s.CariUnvan = e.cari_unvan1;
                                s.Sec = false;
                            }
                            Stok st = new Stok();
                            st.UrunKodu = e.sto_kod;
                            st.UrunAdi = e.sto_isim;
                            st.MultiStokAdi = e.mcod_caristok_ismi;
                            st.MultiStokKodu = e.mcod_caristok_kod;
                            st.Adet = e.sth_miktar;
                            s.Stoklar.Add(st);
                        }
                        // Each group adds exactly one Src, so the list holds one entry per
                        // distinct series and number pair.
                        Stk.Add(s);
                    }

                    r.Basarili = true;
               
                    // Sonuc carries the grouped notes as JSON, which the caller deserializes back
                    // into Src.
                    r.Sonuc = Tools.tojson(Stk);
                }
            }
            catch (Exception ex)
            {
                // On any exception the full exception text is returned in Sonuc instead of data.
                r.Basarili = false;
                r.Sonuc = ex.ToString();
            }
            return r;
        }

        public DefaultReturn CsvExport(List<Src> Secilenler)
        {
            DefaultReturn r = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
                r = CsvExportLokal(Secilenler);
            else
            {

                // The selection is serialized to JSON and sent as the only argument of the remote
                // call.
                r = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_192/CsvExport", new List<string> { Tools.tojson(Secilenler) }, session, GetType().Name);
            }
            return r;
        }
        public DefaultReturn CsvExportLokal(List<Src> Secilenler)
        {
            DefaultReturn r = new DefaultReturn();
            try
            {
                DataSet dt = new DataSet();
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    conn.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cm = conn.CreateCommand();
                    cm.CommandTimeout = 0;


                    // Text for every selected note is gathered in memory and written to the file
                    // in one step at the end.
                    StringBuilder s = new StringBuilder();
           
                    foreach (var item in Secilenler)
                    {
                        // Each note block starts with an empty line, so a blank line separates it
                        // from the block before it.
                        s.AppendLine(String.Empty);
                        var musterikod = item.MusteriKodu;
                            string anamsg = item.MagazaKodu;
                        // Header line: note date, an empty field, actual shipment date, an empty
                        // field, customer, store, series, number and sales person; the dates use
                        // the default DateTime formatting of the current culture.
                        string msg = String.Format("{0};{1};{2};{3};{4};{5};{6};{7};{8}", 
                            item.IrsaliyeTarihi,"", 
                            item.FiiliSevkTarihi,"", 
                            musterikod,
                            anamsg, 
                            item.IrsaliyeSeriNo,
                            item.IrsaliyeNo,
                            item.SatısPersoneli);

                        s.AppendLine(msg);
                        foreach (var st in item.Stoklar)
                        {
                            // Each product line holds only product code and quantity, followed by
                            // empty fields; a note with two products gives one header line and two
                            // such lines.
                            msg = String.Format("{0};{1};;;;;;;;", st.UrunKodu,st.Adet);

                            s.AppendLine(msg);
                        }

                    }

               

                    // Writes the whole text to a fixed local file path, replacing any file already
                    // there.
                    System.IO.File.WriteAllText(@"C:\MT940\myOutput.csv", s.ToString());


                }
            }
            catch (Exception ex)
            {
                // Failures, including a failed file write, are reported with Basarili false and
                // the exception text.
                r.Basarili = false;
                r.Sonuc = ex.ToString();
            }
            return r;
        }
    }
}
