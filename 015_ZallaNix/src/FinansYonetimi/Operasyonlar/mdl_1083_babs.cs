/*
 * Lists the invoices for one account, year and month, and records a chosen set of invoices as
 * sent, either through SQL Server directly or through a remote API. The session flag localdencalis
 * decides the path. Listele and FaturalariGonder each check that flag and then either call their
 * Local counterpart or post to the matching api_1083 endpoint under session.apipath. Local listing
 * checks its inputs, runs reelsp_1083_babsfaturalist in the master database and returns the rows
 * as JSON text. Local sending inserts one REEL_BABS_GONDERILENLER row per item inside a single
 * ReadCommitted transaction. Every outcome, including exceptions, comes back in
 * DefaultReturn.Basarili and Sonuc.
 */
using ZallaNix.OrtakTanimlar;
using TeldaRia;
using System.Collections.Generic;
using System;
using TeldaRia.Utilities;
using System.Data.SqlClient;
using System.Data;
using System.Transactions;

namespace ZallaNix.FinansYonetimi.Operasyonlar
{
    public class mdl_1083_babs : BaseModel
    {
        #region Temel Nesneler


        public mdl_1083_babs(TeldaRia.Utilities.Oturum o, TeldaRia.Utilities.SessionUser session) : base(o, session)
        {
        }

        /// <summary>
        /// Filter for ListeleLocal, which refuses to query until carikod is non-empty and both yil
        /// and ay have values.
        /// </summary>
        public class Baseclass
        {
            public string carikod { get; set; }
            public int? yil { get; set; }
            public int? ay { get; set; }
        }
        /// <summary>
        /// Payload for FaturalariGonder, where each element of ds becomes one inserted row.
        /// </summary>
        public class KayitBase
        {
            public List<Src> ds { get; set; }    
        }
        public class Src
        {
            public string carikod { get; set; }
            public int? yil { get; set; }
            public int? ay { get; set; }
            public string vkn { get; set; }
            public float meblag { get; set; }
            public string email { get; set; }
            public string faturano { get; set; }
        }
        #endregion


        public DefaultReturn Listele(Baseclass bc)
        {
            DefaultReturn sonuc = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                sonuc = ListeleLocal(bc);
            }
            else
            {
                List<string> listci = new List<string>();

              
                // The remote listing call is made with an empty argument list.
                sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/" + "api_1083/Listele", listci, session, GetType().Name);
            }
            return sonuc;
        }

        /// <summary>
        /// The checks run in a fixed order: carikod, then yil, then ay. The first one that fails
        /// returns its message with Basarili false, so a request missing both yil and ay reports
        /// only "Dönem Seçiniz".
        /// </summary>
        public DefaultReturn ListeleLocal(Baseclass bc)
        {
            DefaultReturn sonuc = new DefaultReturn();
            using (SqlConnection conn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    
                    // The connection is opened and the database switched before validation, so a
                    // connection failure is reported through the catch below even when the inputs
                    // are invalid.
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    if (bc.carikod=="")
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = "Cari Seçiniz";
                        return sonuc;
                    }

                    if (bc.yil.HasValue==false)
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = "Dönem Seçiniz";
                        return sonuc;
                    }

                    if (bc.ay.HasValue == false)
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = "Ay Seçiniz";
                        return sonuc;
                    }

                    cmd.CommandText = @"exec reelsp_1083_babsfaturalist @ns,@ctrl,@userid,@carikod,@yil,@ay";
                    cmd.Parameters.Clear();
                    // @ns and @ctrl are always sent as empty strings from this path.
                    cmd.Parameters.AddWithValue("@ns", "");
                    cmd.Parameters.AddWithValue("@ctrl", "");
                    cmd.Parameters.AddWithValue("@userid", Tools.Tamsayi(o.session.userid));
                    cmd.Parameters.AddWithValue("@carikod", Tools.getstring(bc.carikod));
                    cmd.Parameters.AddWithValue("@yil", Tools.Tamsayi(bc.yil));
                    cmd.Parameters.AddWithValue("@ay", Tools.Tamsayi(bc.ay));
                    SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(cmd);
                    System.Data.DataTable dataTable = new System.Data.DataTable();
                    // Fill loads the procedure's result set, and tojson then turns the table into
                    // text so that Sonuc carries the rows to the caller.
                    sqlDataAdapter.Fill(dataTable);

                    sonuc.Basarili = true;
                    sonuc.Sonuc = Tools.tojson(dataTable);
                }
                catch (Exception e)
                {
                    // Any failure, from opening the connection to the procedure call, is returned
                    // as the full exception text instead of being thrown.
                    sonuc.Basarili = false;
                    sonuc.Sonuc = e.ToString();
                }
            }
            return sonuc;
        }

        public DefaultReturn FaturalariGonder(KayitBase bc)
        {
            DefaultReturn sonuc = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                sonuc = FaturalariGonderLocal(bc);
            }
            else
            {
                List<string> listci = new List<string>();

                // On the remote path the whole KayitBase is serialized into a single JSON element.
                listci.Add(Tools.tojson(bc));
                sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/" + "api_1083/FaturalariGonder", listci, session, GetType().Name);
            }
            return sonuc;
        }


        public DefaultReturn FaturalariGonderLocal(KayitBase bc)
        {
            DefaultReturn sonuc = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));

                    // One record object bound to cmd is reused for every item. Temizle runs once
                    // before the loop, and each iteration reassigns the fields below before
                    // calling Insert.
                    DalleDex.Finans.REEL_BABS_GONDERILENLER drl = new DalleDex.Finans.REEL_BABS_GONDERILENLER(cmd);
                    drl.Temizle();
                    SqlTransaction t = conn.BeginTransaction(System.Data.IsolationLevel.ReadCommitted);
                    // The command must be enlisted in the transaction, because ADO.NET rejects
                    // commands on a connection with a pending transaction unless they are.
                    cmd.Transaction = t;
                    foreach (var item in bc.ds)
                    {
                        // DateTime.Now is read separately for the create and update stamps, so the
                        // two can differ by a few ticks.
                        drl.babs_createdate = DateTime.Now;
                        drl.babs_createuser = o.session.userid;
                        drl.babs_lastupdate = DateTime.Now;
                        drl.babs_lastupuser = o.session.userid;
                        drl.babs_ay = Tools.Tamsayi(item.ay);
                        drl.babs_yil = Tools.Tamsayi(item.yil);
                        drl.babs_email = Tools.getstring(item.email);
                        drl.babs_meblag = Tools.getdeci(item.meblag);
                        drl.babs_vkn = Tools.getstring(item.vkn);
                        drl.babs_cari = Tools.getstring(item.carikod);
                        drl.babs_faturano = Tools.getstring(item.faturano);
                        // Each row gets a freshly generated babs_guid.
                        drl.babs_guid = Guid.NewGuid();
                        sonuc = drl.Insert(cmd);
                        // The first failed insert rolls back every earlier insert in the batch.
                        // For example, with three items where the second fails, the first is
                        // undone, nothing is stored, and Sonuc becomes "Kaydetme Hatası: "
                        // followed by the insert's message.
                        if (!sonuc.Basarili)
                        {
                            t.Rollback();
                            sonuc.Sonuc = "Kaydetme Hatası: " + sonuc.Sonuc;
                            return sonuc;
                        }
                    }
                    // When ds is empty, the loop does nothing and the empty transaction is still
                    // committed with the success message.
                    sonuc.Sonuc = "Faturalar Başarıyla Gönderildi.";
                    sonuc.Basarili = true;
                    t.Commit();

                }
            }
            catch (Exception e)
            {
                // An exception before Commit leaves the transaction uncommitted, and disposing the
                // connection discards its work.
                sonuc.Basarili = false;
                sonuc.Sonuc = e.ToString();
            }
            return sonuc;
        }
    }
}
