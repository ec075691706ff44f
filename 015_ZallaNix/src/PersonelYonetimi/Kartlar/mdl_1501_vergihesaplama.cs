/*
 * Lists and saves per-social-aid calculation settings for the GV, DV and SGK groups. Each group is
 * a HesaplamaTipi, a YuzdeHesaplamaTipi and a decimal rate. ListeleLokal left-joins
 * SosyalYardimlar to SosyalYardimDetaylari, so every social aid appears, with zeroed settings when
 * it has no detail row, and returns the rows as JSON-serialized Satir objects. KaydetLokal takes
 * edited rows back and inserts or updates SosyalYardimDetaylari inside one transaction. Listele
 * and Kaydet route to these local methods or to the remote API depending on session.localdencalis.
 */
using Newtonsoft.Json;
using ZallaNix.OrtakTanimlar;
using DalleDex.PersonelYonetimi.Kartlar;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;

namespace ZallaNix.PersonelYonetimi.Kartlar
{
    public class mdl_1501_vergihesaplama : BaseModel
    {
        /// <summary>
        /// One row of the settings list. Rows are filled from the query through JSON by name, so
        /// property names must match the column aliases in ListeleLokal.
        /// </summary>
        public class Satir
        {
            /// <summary>
            /// Editable(false) and Display(Order = -1) are metadata for whatever displays Satir;
            /// the load and save code here ignores them. SosyalYardimDetayID is 0 for an aid
            /// without a detail row, and KaydetLokal inserts when its lookup by that ID finds
            /// nothing.
            /// </summary>
            [DisplayName("Sosyal Yardım Detay ID")]
            [Editable(false), Display(Order = -1)]
            public int SosyalYardimDetayID { get; set; }

            [DisplayName("Sosyal Yardım ID")]
            [Editable(false), Display(Order = -1)]
            public int SosyalYardimID { get; set; }

            [DisplayName("Sosyal Yardım")]
            [Editable(false)]
            public string SosyalYardimAdi { get; set; }

            [DisplayName("GV Hesaplama Tipi")]
            public HesaplamaTipi GVHesaplamaTipi { get; set; }

            [DisplayName("GV Yüzde Hesaplama Tipi")]
            public YuzdeHesaplamaTipi GVYuzdeHesaplamaTipi { get; set; }

            [DisplayName("GV Muafiyet")]
            public decimal GVOran { get; set; }


            [DisplayName("DV Hesaplama Tipi")]
            public HesaplamaTipi DVHesaplamaTipi { get; set; }

            [DisplayName("DV Yüzde Hesaplama Tipi")]
            public YuzdeHesaplamaTipi DVYuzdeHesaplamaTipi { get; set; }

            [DisplayName("DV Muafiyet")]
            public decimal DVOran { get; set; }


            [DisplayName("SGK Hesaplama Tipi")]
            public HesaplamaTipi SGKHesaplamaTipi { get; set; }

            [DisplayName("SGK Yüzde Hesaplama Tipi")]
            public YuzdeHesaplamaTipi SGKYuzdeHesaplamaTipi { get; set; }

            [DisplayName("SGK Muafiyet")]
            public decimal SGKOran { get; set; }

        }


        /// <summary>
        /// Stored as its int value (Yuzde 0, Tutar 1). The ISNULL(...,0) defaults in the list query
        /// therefore read back as Yuzde.
        /// </summary>
        public enum HesaplamaTipi
        {
            [Description("Yüzde")]
            Yuzde,

            [Description("Tutar")]
            Tutar,
        }


        /// <summary>
        /// Stored as its int value (Yok 0, AsgariUcret 1, GirilenDeger 2), so a missing detail
        /// reads back as Yok. No code in this file reads the Description texts.
        /// </summary>
        public enum YuzdeHesaplamaTipi
        {
            [Description("")]
            Yok,

            [Description("Asgari Ücret")]
            AsgariUcret,

            [Description("Girilen Deger")]
            GirilenDeger,
        }

        public mdl_1501_vergihesaplama(Oturum o, SessionUser session) : base(o, session) { }


        /// <summary>
        /// Runs ListeleLokal when session.localdencalis is true. Otherwise it makes the remote
        /// call, which sends no arguments.
        /// </summary>
        public DefaultReturn Listele()
        {
            DefaultReturn skt = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))//lokalden calisiyorsa. 
                skt = ListeleLokal();
            else
                skt = StaticClasses.GetApiSonuc2($@"{session.apipath}apireel/api_20_konsinyesevkirsaliyesi/EvrakSiraNoAl"
                     , new List<string>(), session, this.GetType().ToString());
            return skt;
        }

        /// <summary>
        /// Runs the left join and turns the DataTable into JSON and back into List&lt;Satir&gt;.
        /// That round trip lets Json.NET map columns by name and turn the int type columns into
        /// enum values. The list is then serialized again as Sonuc.
        /// </summary>
        public DefaultReturn ListeleLokal()
        {
            DefaultReturn skt = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();

                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.masterdb);

                    SosyalYardimlar sosyal = new SosyalYardimlar(cmd);
                    SosyalYardimDetaylari detaylari = new SosyalYardimDetaylari(cmd);
                    cmd.CommandTimeout = 0;

                    // ISNULL replaces each detail column with 0 when an aid has no detail row, so
                    // deserializing into the non-nullable int, enum and decimal properties meets
                    // no nulls. Example: an aid without details comes back with detail ID 0, and
                    // Yuzde, Yok and rate 0 in all three groups.
                    string sqltext = @"select 
ISNULL(D.SosyalYardimDetayID,0) AS SosyalYardimDetayID
,S.SosyalYardimID as SosyalYardimID
,S.SosyalYardimAdi as SosyalYardimAdi
,ISNULL(D.GVHesaplamaTipi,0) AS GVHesaplamaTipi
,ISNULL(D.GVYuzdeHesaplamaTipi,0) AS GVYuzdeHesaplamaTipi
,ISNULL(D.GVOran,0) AS GVOran
,ISNULL(D.DVHesaplamaTipi,0) AS DVHesaplamaTipi
,ISNULL(D.DVYuzdeHesaplamaTipi,0) AS DVYuzdeHesaplamaTipi
,ISNULL(D.DVOran,0) AS DVOran
,ISNULL(D.SGKHesaplamaTipi,0) AS SGKHesaplamaTipi
,ISNULL(D.SGKYuzdeHesaplamaTipi,0) AS SGKYuzdeHesaplamaTipi
,ISNULL(D.SGKOran,0) AS SGKOran
from SosyalYardimlar S with(nolock)
LEFT JOIN SosyalYardimDetaylari D with(nolock) ON S.SosyalYardimID = D.SosyalYardimID";

                    cmd.CommandText = sqltext;
                    cmd.Parameters.Clear();

                    SqlDataAdapter da = new SqlDataAdapter(cmd);

                    DataTable dt = new DataTable();

                    da.Fill(dt);

                    List<Satir> data = JsonConvert.DeserializeObject<List<Satir>>(Tools.tojson(dt));

                    skt.Basarili = true;
                    skt.Sonuc = Tools.tojson(data);
                }
            }
            catch (Exception ex)
            {
                skt.Basarili = false;
                skt.Sonuc = ex.ToString();
            }
            return skt;
        }

        /// <summary>
        /// Runs KaydetLokal when session.localdencalis is true. Only the local path uses
        /// dataSource.
        /// </summary>
        public DefaultReturn Kaydet(List<Satir> dataSource)
        {
            DefaultReturn skt = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))//lokalden calisiyorsa. 
                skt = KaydetLokal(dataSource);
            else
                skt = StaticClasses.GetApiSonuc2($@"{session.apipath}apireel/api_20_konsinyesevkirsaliyesi/EvrakSiraNoAl"
                     , new List<string>(), session, this.GetType().ToString());
            return skt;
        }

        /// <summary>
        /// Saves all rows in one transaction. Each row is looked up by SosyalYardimDetayID, updated
        /// when found and inserted otherwise. The first failed Update or Insert rolls back
        /// everything done so far and returns that failure. An empty list returns Basarili false
        /// with a message before any connection opens. A null list throws at Count and is reported
        /// through the catch.
        /// </summary>
        public DefaultReturn KaydetLokal(List<Satir> dataSource)
        {
            DefaultReturn skt = new DefaultReturn();
            try
            {
                if (dataSource.Count == 0)
                {
                    skt.Basarili = false;
                    skt.Sonuc = "Kayıt Edilecek Veri Bulunamadı!";
                    return skt;
                }

                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();

                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.masterdb);

                    SosyalYardimDetaylari detaylari = new SosyalYardimDetaylari(cmd);

                    // The transaction must be set on cmd, because SqlCommand refuses to run on a
                    // connection with a pending local transaction unless its Transaction property
                    // is set.
                    SqlTransaction st = conn.BeginTransaction();
                    cmd.Transaction = st;

                    foreach (var item in dataSource)
                    {
                        // The lookup runs inside the same transaction, so it also sees rows
                        // written by earlier iterations of this loop.
                        cmd.CommandText = "select * from SosyalYardimDetaylari with(nolock) where SosyalYardimDetayID=@SosyalYardimDetayID";
                        cmd.Parameters.Clear();

                        cmd.Parameters.AddWithValue("@SosyalYardimDetayID", item.SosyalYardimDetayID);

                        if (detaylari.ReadData(cmd))
                        {
                            // Both branches copy all nine settings, casting the enums to int, and
                            // point the detail at item.SosyalYardimID. Only the insert branch also
                            // sets the creation stamps.
                            detaylari.LastModifiedBy = o.session.userid;
                            detaylari.LastModifiedDate = DateTime.Now;
                            detaylari.SosyalYardimID = item.SosyalYardimID;
                            detaylari.GVHesaplamaTipi = (int)item.GVHesaplamaTipi;
                            detaylari.GVYuzdeHesaplamaTipi = (int)item.GVYuzdeHesaplamaTipi;
                            detaylari.GVOran = item.GVOran;
                            detaylari.DVHesaplamaTipi = (int)item.DVHesaplamaTipi;
                            detaylari.DVYuzdeHesaplamaTipi = (int)item.DVYuzdeHesaplamaTipi;
                            detaylari.DVOran = item.DVOran;
                            detaylari.SGKHesaplamaTipi = (int)item.SGKHesaplamaTipi;
                            detaylari.SGKYuzdeHesaplamaTipi = (int)item.SGKYuzdeHesaplamaTipi;
                            detaylari.SGKOran = item.SGKOran;

                            skt = detaylari.Update(cmd);

                            if (!skt.Basarili)
                            {
                                // Rolling back also undoes rows already written in earlier
                                // iterations of this call.
                                st.Rollback();
                                return skt;
                            }
                        }
                        else
                        {
                            detaylari.CreatedBy = o.session.userid;
                            detaylari.CreatedDate = DateTime.Now;
                            detaylari.LastModifiedBy = o.session.userid;
                            detaylari.LastModifiedDate = DateTime.Now;
                            detaylari.SosyalYardimID = item.SosyalYardimID;
                            detaylari.GVHesaplamaTipi = (int)item.GVHesaplamaTipi;
                            detaylari.GVYuzdeHesaplamaTipi = (int)item.GVYuzdeHesaplamaTipi;
                            detaylari.GVOran = item.GVOran;
                            detaylari.DVHesaplamaTipi = (int)item.DVHesaplamaTipi;
                            detaylari.DVYuzdeHesaplamaTipi = (int)item.DVYuzdeHesaplamaTipi;
                            detaylari.DVOran = item.DVOran;
                            detaylari.SGKHesaplamaTipi = (int)item.SGKHesaplamaTipi;
                            detaylari.SGKYuzdeHesaplamaTipi = (int)item.SGKYuzdeHesaplamaTipi;
                            detaylari.SGKOran = item.SGKOran;

                            skt = detaylari.Insert(cmd);

                            if (!skt.Basarili)
                            {
                                st.Rollback();
                                return skt;
                            }
                        }
                    }

                    // Commits only after every row succeeded. Sonuc still holds whatever the last
                    // Update or Insert put there, and Basarili is forced to true.
                    st.Commit();

                    skt.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                // An exception after BeginTransaction skips Commit, so none of this call's rows
                // are committed.
                skt.Basarili = false;
                skt.Sonuc = ex.ToString();
            }

            return skt;
        }
    }
}
