/*
 * Reads, edits and deletes the stock movement rows in STOK_HAREKETLERI that make up a dispatch
 * document, which is identified by series, sequence number, type and normal/return flag. Each
 * public entry point checks the session's localdencalis flag. When it is set, the entry point
 * works on the ERP database directly through its local counterpart. Otherwise it posts to an
 * api_266 endpoint under session.apipath and passes that result through. The local edit and delete
 * share one connection and transaction for all lines and commit only after the loop ends. Every
 * outcome, including exceptions, comes back as a DefaultReturn, with Basarili as the success flag
 * and Sonuc as a message or JSON.
 */
using Newtonsoft.Json;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Runtime.Remoting.Messaging;
using WelmeVia.MIKRO.Ortak;
using System.Net.Http;
using System.Net.Http.Headers;
using TeldaRia;



namespace ZallaNix.SatisYonetimi.Operasyonlar
{
    /// <summary>
    /// Relies on o and session from BaseModel: o gives the connection string and the ERP database
    /// name, version and user number, and session gives the API base path.
    /// </summary>
    public class mdl_266_SatisIrsaliyesi : ZallaNix.OrtakTanimlar.BaseModel
    {
        public mdl_266_SatisIrsaliyesi(Oturum o, SessionUser session)
            : base(o, session)
        {

        }
        /// <summary>
        /// Property names match the column aliases in GetIrsaliyeLocal's query, so the JSON round
        /// trip there fills them by name.
        /// </summary>
        public class Line
        {
            /// <summary>
            /// Key of the row in STOK_HAREKETLERI; Guid.Empty tells UpdateIrsaliyeLokal to insert a
            /// new row instead of editing one.
            /// </summary>
            [DisplayName("Kayıt No"), Editable(false), Display(Order = -1)]
            public Guid SthGuid { get; set; }
            [DisplayName("Stok Kodu"), Editable(false)]
            public string StokKodu { get; set; }
            [DisplayName("Stok Adı"), Editable(false)]
            public string StokIsmi { get; set; }
            /// <summary>
            /// The only per-line value written back on update, apart from the stock code on insert;
            /// zero deletes the row.
            /// </summary>
            [DisplayName("Miktar"), DisplayFormat(DataFormatString = "N2")]
            public decimal Miktar { get; set; }
            [DisplayName("Kayıt No"), Editable(false), Display(Order = -1)]
            public string CariKod { get; set; }
            [DisplayName("Kayıt No"), Editable(false), Display(Order = -1)]
            public string CariUnvan { get; set; }

            [Display(Order = -1)]
            public string BelgeNo { get; set; }
            [Display(Order = -1)]
            public DateTime Tarih { get; set; }
            [Display(Order = -1)]
            public bool Kilit { get; set; }

        }

        /// <summary>
        /// Edit and delete iterate Lines in order, so a null Lines throws inside their try and
        /// comes back as a failed result.
        /// </summary>
        public class Document
        {
            public string Ithalatkodu { get; set; }
            public List<Line> Lines { get; set; }
        }

        /// <summary>
        /// Entry point for saving edited lines; BelgeNo and Tarih apply to every existing line, and
        /// the last four arguments locate the document when a line must be inserted.
        /// </summary>
        public DefaultReturn UpdateIrsaliye(mdl_266_SatisIrsaliyesi.Document document, DateTime Tarih, string BelgeNo, string evrakSeri, int evrakSira, int Tip, int Iade)
        {
            DefaultReturn dr = new DefaultReturn();

            try
            {
                if (Tools.getbool(o.session.localdencalis) == true)
                {
                    dr = UpdateIrsaliyeLokal(document, Tarih, BelgeNo, evrakSeri, evrakSira, Tip, Iade);
                }
                else
                {
                    string apiAdres = session.apipath + "apireel/api_266/Kaydet";

                    // The remote call returns the API's DefaultReturn as is; an exception on
                    // either path is caught below.
                    dr = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(apiAdres,
                new List<string> { },
                session, GetType().Name
                );
                }






                return dr;
            }
            catch (Exception e)
            {
                // Any exception becomes a failure whose Sonuc holds the full exception text,
                // including the stack trace.
                dr.Basarili = false;
                dr.Sonuc = e.ToString();
            }
            return dr;
        }

        /// <summary>
        /// For each line, loads the row by SthGuid. An unlocked row gets the new quantity, document
        /// number and both dates. It is then deleted when the quantity is zero, or updated with a
        /// last-update stamp otherwise. A line with an empty guid is inserted by copying the
        /// document's last row. The first failure returns at once, so later lines are never
        /// processed.
        /// </summary>
        private DefaultReturn UpdateIrsaliyeLokal(mdl_266_SatisIrsaliyesi.Document document, DateTime Tarih, string BelgeNo, string evrakSeri, int evrakSira, int Tip, int Iade)
        {
            DefaultReturn dr = new DefaultReturn();

            try
            {


                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    // The connection string opens a server-level connection; the ERP database
                    // named in the session is selected here before any query.
                    conn.ChangeDatabase(o.session.erp.erpdbname);

                    SqlCommand cmd = conn.CreateCommand();

                    // One instance is reused for every line; each line's values come from the
                    // ReadData call made for it.
                    WelmeVia.MIKRO.Ortak.STOK_HAREKETLERI sth = new WelmeVia.MIKRO.Ortak.STOK_HAREKETLERI();
                    WelmeVia.MIKRO.Ortak.SIPARISLER sip = new WelmeVia.MIKRO.Ortak.SIPARISLER();
                    WelmeVia.MIKRO.Ortak.CARI_HESAPLAR cari = new WelmeVia.MIKRO.Ortak.CARI_HESAPLAR();
                    WelmeVia.MIKRO.Ortak.ITHALAT_DOSYALARI htb = new WelmeVia.MIKRO.Ortak.ITHALAT_DOSYALARI();

                    // Bound to cmd, so every read, insert, update and delete issued through cmd
                    // below runs in this one transaction.
                    SqlTransaction transaction = cmd.Connection.BeginTransaction();
                    cmd.Transaction = transaction;
                    foreach (mdl_266_SatisIrsaliyesi.Line line in document.Lines)
                    {

                        #region STOK HAREKETLERI
                        // cmd is shared across iterations, so its parameters are cleared before
                        // each new query.
                        cmd.CommandText = "select * from STOK_HAREKETLERI with(NOLOCK) where sth_Guid=@sthGuid";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@sthGuid", line.SthGuid);
                        if (sth.ReadData(cmd, o.session.erp.erpversiyon).Basarili == true)
                        {
                            // A locked row ends the call with "İrsaliye Kilitli!"; Commit is never
                            // reached, so no line of this call is committed.
                            if (sth.sth_kilitli == false)
                            {
                                sth.sth_miktar = line.Miktar;
                                sth.sth_belge_no = BelgeNo;
                                sth.sth_tarih = Tarih;
                                sth.sth_belge_tarih = Tarih;


                                // A quantity of zero removes the row instead of keeping an empty
                                // line.
                                if (sth.sth_miktar == 0)
                                {
                                    dr = sth.Delete(cmd, o.session.erp.erpversiyon);
                                    if (dr.Basarili == false)
                                    {
                                        transaction.Rollback();
                                        return dr;
                                    }
                                }
                                else
                                {
                                    // Last-update time and ERP user number are stamped only on
                                    // updates, not on deletes.
                                    sth.sth_lastup_date = DateTime.Now;
                                    sth.sth_lastup_user = o.session.erp.erpuserno;

                                    dr = sth.Update(cmd, o);
                                    if (dr.Basarili == false)
                                    {
                                        transaction.Rollback();
                                        return dr;
                                    }
                                }


                            }
                            else
                            {
                                dr.Basarili = false;
                                dr.Sonuc = "İrsaliye Kilitli!";
                                return dr;
                            }
                        }
                        else
                        {

                            // An empty guid that matches no row marks a line the user added, so a
                            // new row is built from the document's existing rows.
                            if (line.SthGuid == Guid.Empty)
                            {
                                // Sorting by sth_satirno descending makes the row with the highest
                                // line number the template for the new row's document fields.
                                cmd.CommandText = "select TOP 1 * from STOK_HAREKETLERI with(NOLOCK) where sth_evrakno_seri=@seri and sth_evrakno_sira=@sira and  sth_tip=@tip and sth_normal_iade=@Iade   order by sth_satirno desc ";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@seri", evrakSeri);
                                cmd.Parameters.AddWithValue("@sira", evrakSira);
                                cmd.Parameters.AddWithValue("@tip", Tip);
                                cmd.Parameters.AddWithValue("@Iade", Iade);
                                sth.ReadData(cmd, o.session.erp.erpversiyon);
                                // Only guid, quantity, stock code, line number and stamps are
                                // replaced; every other column is copied from the template row.
                                // The read runs in the same transaction, so it sees rows inserted
                                // earlier in this loop. If the last line is 4, two new lines get 5
                                // and 6.
                                sth.sth_Guid = Guid.NewGuid();
                                sth.sth_miktar = line.Miktar;
                                sth.sth_stok_kod = line.StokKodu;
                                sth.sth_satirno = sth.sth_satirno + 1;
                                sth.sth_lastup_date = DateTime.Now;
                                sth.sth_lastup_user = o.session.erp.erpuserno;
                                dr = sth.Insert(cmd, o);

                                // Insert failure is reported with "İrsaliye Eklenemedi !" in front
                                // of the insert's own message.
                                if (dr.Basarili == false)
                                {
                                    dr.Basarili = false;
                                    dr.Sonuc = "İrsaliye Eklenemedi !" + dr.Sonuc;
                                    return dr;
                                }
                            }
                            else
                            {
                                // A non-empty guid that matches no row rolls back everything done
                                // so far for this call.
                                transaction.Rollback();
                                dr.Basarili = false;
                                dr.Sonuc = "İrsaliye Satır Bilgisi Okunamadı!";
                                return dr;
                            }


                        }

                        #endregion
                    }
                    // Reached only when every line succeeded, so a document is saved in full or
                    // not at all.
                    transaction.Commit();
                    dr.Basarili = true;

                }
            }
            catch (Exception e)
            {
                dr.Basarili = false;
                dr.Sonuc = e.ToString();
            }
            return dr;
        }

        /// <summary>
        /// Remote mode sends the four keys as strings in the order series, sequence, type, return
        /// flag.
        /// </summary>
        public DefaultReturn GetIrsaliye(string evrakSeri, int evrakSira, int Tip, int Iade)
        {
            DefaultReturn dr = new DefaultReturn();

            try
            {
                if (Tools.getbool(o.session.localdencalis) == true)
                {
                    dr = GetIrsaliyeLocal(evrakSeri, evrakSira, Tip, Iade);
                }
                else
                {
                    string apiAdres = session.apipath + "apireel/api_266/IrsaliyeGetir";

                    dr = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(apiAdres,
                new List<string> { Tools.getstring(evrakSeri)  , Tools.getstring(evrakSira), Tools.getstring( Tip), Tools.getstring( Iade)},
                session, GetType().Name
                );
                }






                return dr;
            }
            catch (Exception e)
            {
                dr.Basarili = false;
                dr.Sonuc = e.ToString();
            }
            return dr;
        }
        /// <summary>
        /// Returns the document's lines as a JSON array in Sonuc, sorted by stock code; stock and
        /// account names come from the database functions fn_StokIsmi and fn_CarininIsminiBul.
        /// </summary>
        public DefaultReturn GetIrsaliyeLocal(string evrakSeri, int evrakSira, int Tip, int Iade)
        {
            DefaultReturn dr = new DefaultReturn();

            try
            {
                // A sequence of zero or below is rejected before any database work.
                if (evrakSira <= 0)
                {
                    dr.Basarili = false;
                    dr.Sonuc = "Evrak Sıra Belirtiniz!";
                    return dr;
                }

                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    conn.ChangeDatabase(o.session.erp.erpdbname);

                    SqlCommand cmd = conn.CreateCommand();
                    // Zero disables the command timeout, so the query may run as long as it needs.
                    cmd.CommandTimeout = 0;

                    // sth_cins=0 limits the result to rows of that kind; the aliases are the Line
                    // property names.
                    cmd.CommandText =
@"select 
sth_Guid as SthGuid
,sth_stok_kod as StokKodu 
,dbo.fn_StokIsmi(sth_stok_kod)as StokIsmi 
,sth_miktar as Miktar
,sth_cari_kodu as CariKod
,dbo.fn_CarininIsminiBul(0,sth_cari_kodu) as CariUnvan
,sth_belge_no  as BelgeNo
,sth_tarih as Tarih
,sth_kilitli as Kilit
 from STOK_HAREKETLERI with(nolock) 
 where sth_tip=@tip and sth_normal_iade=@Iade  AND sth_cins=0  and sth_evrakno_seri=@seri and sth_evrakno_sira=@sira order by sth_stok_kod asc  ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@seri", evrakSeri);
                    cmd.Parameters.AddWithValue("@sira", evrakSira);
                    cmd.Parameters.AddWithValue("@tip", Tip);
                    cmd.Parameters.AddWithValue("@Iade", Iade);

                    DataTable dt = new DataTable();
                    SqlDataAdapter adap = new SqlDataAdapter(cmd);
                    adap.Fill(dt);
                    // No matching rows is a failure, not an empty list.
                    if (dt.Rows.Count == 0)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Evrak Seri Sıraya Ait İrsaliyesi Buluanmadı!";
                        return dr;
                    }
                    // The DataTable goes to JSON and back into Line objects, so Sonuc holds only
                    // the Line properties, in their formats.
                    List<mdl_266_SatisIrsaliyesi.Line> cll = JsonConvert.DeserializeObject<List<mdl_266_SatisIrsaliyesi.Line>>(Tools.tojson(dt));


                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(cll);
                    return dr;
                }
            }
            catch (Exception e)
            {
                dr.Basarili = false;
                dr.Sonuc = e.ToString();
            }
            return dr;
        }

        /// <summary>
        /// Remote mode sends the whole document as one JSON string parameter.
        /// </summary>
        public DefaultReturn DeleteIrsaliye(mdl_266_SatisIrsaliyesi.Document document)
        {
            DefaultReturn dr = new DefaultReturn();

            try
            {


                if (Tools.getbool(o.session.localdencalis) == true)
                {
                    dr = DeleteIrsaliyeLokal(document);
                }
                else
                {
                    string apiAdres = session.apipath + "apireel/api_266/Silme";

                    dr = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(apiAdres,
                new List<string> {Tools.tojson(document)},
                session, GetType().Name
                );
                }






                return dr;
            }
            catch (Exception e)
            {
                dr.Basarili = false;
                dr.Sonuc = e.ToString();
            }
            return dr;
        }
        /// <summary>
        /// Deletes each line's row by SthGuid in one transaction. Every guid must exist and be
        /// unlocked: a missing row rolls back all deletes, and a locked row returns before Commit.
        /// </summary>
        private DefaultReturn DeleteIrsaliyeLokal(mdl_266_SatisIrsaliyesi.Document document)
        {
            DefaultReturn dr = new DefaultReturn();

            try
            {


                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    conn.ChangeDatabase(o.session.erp.erpdbname);

                    SqlCommand cmd = conn.CreateCommand();

                    WelmeVia.MIKRO.Ortak.STOK_HAREKETLERI sth = new WelmeVia.MIKRO.Ortak.STOK_HAREKETLERI();
                    WelmeVia.MIKRO.Ortak.SIPARISLER sip = new WelmeVia.MIKRO.Ortak.SIPARISLER();
                    WelmeVia.MIKRO.Ortak.CARI_HESAPLAR cari = new WelmeVia.MIKRO.Ortak.CARI_HESAPLAR();

                    SqlTransaction transaction = cmd.Connection.BeginTransaction();
                    cmd.Transaction = transaction;
                    foreach (mdl_266_SatisIrsaliyesi.Line line in document.Lines)
                    {

                        #region STOK HAREKETLERI
                        // Parameters are cleared because cmd is reused for every line.
                        cmd.CommandText = "select * from STOK_HAREKETLERI with(NOLOCK) where sth_Guid=@sthGuid";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@sthGuid", line.SthGuid);
                        if (sth.ReadData(cmd, o.session.erp.erpversiyon).Basarili == true)
                        {
                            if (sth.sth_kilitli == false)
                            {


                                // The row is deleted as it stands; quantity and other fields on
                                // the line are not read here.
                                dr = sth.Delete(cmd, o.session.erp.erpversiyon);
                                if (dr.Basarili == false)
                                {
                                    transaction.Rollback();
                                    return dr;
                                }


                            }
                            else
                            {
                                // Returns without Commit, so rows deleted earlier in this loop are
                                // not committed.
                                dr.Basarili = false;
                                dr.Sonuc = "İrsaliye Kilitli!";
                                return dr;
                            }
                        }
                        else
                        {

                          
                                // Unlike the update, an empty guid is not special here: any line
                                // whose row cannot be read aborts the whole delete.
                                transaction.Rollback();
                                dr.Basarili = false;
                                dr.Sonuc = "İrsaliye Satır Bilgisi Okunamadı!";
                                return dr;
                        

                        }

                        #endregion
                    }
                    // Commit happens only after every line's row was found and deleted.
                    transaction.Commit();
                    dr.Basarili = true;
                }
            }
            catch (Exception e)
            {
                dr.Basarili = false;
                dr.Sonuc = e.ToString();
            }
            return dr;
        }

    }
}
