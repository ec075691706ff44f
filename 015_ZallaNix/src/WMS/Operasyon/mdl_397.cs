/*
 * Loads the rows of a scanned pallet and saves a count made against them. Each public method reads
 * the session's localdencalis flag. When it is set, the method runs SQL on the ERP database.
 * Otherwise it calls the matching web API. PaletDetayLokal returns the pallet rows as JSON shaped
 * by PaletDetayDto. DetayKaydetLokal draws one document number and then, inside one transaction,
 * writes every summary row followed by every pallet detail row. Every path returns a DefaultReturn
 * whose Basarili flag reports success and whose Sonuc holds either the JSON result or the error
 * text.
 */
using Newtonsoft.Json;
using WelmeVia.MIKRO.Ortak;
using ZallaNix.OrtakTanimlar;
using JalmeRia;
using DalleDex.WMS.Operasyon;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using static TeldaRia.enumarations;

namespace ZallaNix.WMS.Operasyon
{
    /// <summary>
    /// The o and session objects passed to BaseModel supply the connection string, ERP database
    /// name, user id, API path and local/remote flag that every method here reads.
    /// </summary>
    public class mdl_397 : BaseModel
    {
        public mdl_397(Oturum o, SessionUser session) : base(o, session) { }

        #region Field Dto

        /// <summary>
        /// Row shape of the reelsp_397_PaletDetay result; the JSON column names must match these
        /// property names to be filled, and the same objects come back into DetayKaydetLokal as the
        /// detail rows to save.
        /// </summary>
        public class PaletDetayDto
        {
            public int Id { get; set; }
            public string PaletBarkodu { get; set; }
            public string Barkodu { get; set; }
            public string Stokkodu { get; set; }
            public decimal Miktar { get; set; }

            public string Stok { get; set; }
            public string Birim { get; set; }

            /// <summary>
            /// The three read-only N2 quantities put the scanned count, the ERP stock figure and
            /// the WMS-side figure side by side for one row.
            /// </summary>
            [DisplayName("Okutulan Miktar Adet")]
            [System.ComponentModel.DataAnnotations.Editable(false)]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N2")]
            public decimal MiktarAdet { get; set; }

            public int BirimNo { get; set; }

            [DisplayName("Mikro Miktar Adet")]
            [System.ComponentModel.DataAnnotations.Editable(false)]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N2")]
            public decimal DepodakiMiktarAdet { get; set; }

            [DisplayName("REEL Miktar Adet")]
            [System.ComponentModel.DataAnnotations.Editable(false)]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N2")]
            public decimal ReelDepodakiMiktarAdet { get; set; }
        }

        /// <summary>
        /// Per-stock summary of a count; DetayKaydetLokal writes each instance as one summary row.
        /// </summary>
        public class DetayDto
        {
            [DisplayName("Stokkodu")]
            [System.ComponentModel.DataAnnotations.Editable(false)]
            public string Stokkodu { get; set; }

            [DisplayName("Stok")]
            [System.ComponentModel.DataAnnotations.Editable(false)]
            public string Stok { get; set; }

            [DisplayName("Miktar Adet")]
            [System.ComponentModel.DataAnnotations.Editable(false)]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N2")]
            public decimal MiktarAdet { get; set; }

            [DisplayName("Mikro Miktar Adet")]
            [System.ComponentModel.DataAnnotations.Editable(false)]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N2")]
            public decimal StokMiktarAdet { get; set; }

            [DisplayName("Fark")]
            [System.ComponentModel.DataAnnotations.Editable(false)]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N2")]
            public decimal FarkMiktarAdet { get { return StokMiktarAdet - MiktarAdet; } }

            [DisplayName("Reel Miktar")]
            [System.ComponentModel.DataAnnotations.Editable(false)]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N2")]
            public decimal LanveVikMiktarAdet { get; set; }
        }

        #endregion Field Dto

        /// <summary>
        /// Chooses local SQL or the web API from the session flag and returns whichever result it
        /// gets unchanged.
        /// </summary>
        public DefaultReturn PaletDetay(string PaletBarkodu)
        {
            var c = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                c = PaletDetayLokal(PaletBarkodu);
            }
            else
            {
                // Remote mode hands the call to GetApiSonuc2 with the session and this type's full
                // name, and its DefaultReturn becomes the result.
                c = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_397/PaletDetay", new System.Collections.Generic.List<string>() { }, session, this.GetType().ToString());
            }
            return c;
        }

        public DefaultReturn PaletDetayLokal(string PaletBarkodu)
        {
            var c = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    // The stored procedure runs in the ERP database, so the connection switches
                    // there before executing; a CommandTimeout of 0 lets the call run without a
                    // time limit.
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec reelsp_397_PaletDetay @userid,@PaletBarkodu";
                    cmd.Parameters.Clear();

                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@PaletBarkodu", PaletBarkodu);

                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    // Converts the DataTable to JSON, then into typed rows, then back to JSON.
                    // Columns that have no matching property are dropped, and properties that have
                    // no column keep their defaults of 0 or null.
                    var PaletBarkoduDto = JsonConvert.DeserializeObject<System.Collections.Generic.List<PaletDetayDto>>(TeldaRia.Tools.tojson(dt));
                    c.Sonuc = Tools.tojson(PaletBarkoduDto);
                    c.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                // Any exception, including a failed connection or procedure, becomes Basarili
                // false with the full exception text in Sonuc.
                c.Basarili = false;
                c.Sonuc = ex.ToString();
            }
            return c;
        }

        /// <summary>
        /// Same local-or-remote switch as PaletDetay, applied to saving.
        /// </summary>
        public DefaultReturn DetayKaydet(System.Collections.Generic.List<DetayDto> Ozet, System.Collections.Generic.List<PaletDetayDto> PaletDetayDto)
        {
            var c = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                c = DetayKaydetLokal(Ozet, PaletDetayDto);
            }
            else
            {
                c = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_397/PaletDetay", new System.Collections.Generic.List<string>() { }, session, this.GetType().ToString());
            }
            return c;
        }

        /// <summary>
        /// Writes both lists under one shared document number. It is all or nothing up to the first
        /// failed insert.
        /// </summary>
        public DefaultReturn DetayKaydetLokal(System.Collections.Generic.List<DetayDto> Ozet, System.Collections.Generic.List<PaletDetayDto> PaletDetayDto)
        {
            var c = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    // Both table wrappers are bound to cmd and reused for every row; Temizle
                    // resets them before each row is filled so no value carries over from the
                    // previous row.
                    var REEL_GECICI_SAYIM_OZET = new REEL_GECICI_SAYIM_OZET(cmd);
                    var REEL_GECICI_SAYIM_DETAY = new REEL_GECICI_SAYIM_DETAY(cmd);

                    // The document number is taken once, before the transaction starts, so every
                    // summary and detail row written by this call carries the same EvrakNo.
                    var EvrakNo = Tools.Tamsayi(Tools.GetSequence(cmd, "GecıcıSayım", true, true));

                    // With a local transaction pending on the connection, SqlCommand refuses to
                    // execute unless its Transaction property is set, so the inserts depend on
                    // this assignment.
                    var t = con.BeginTransaction();
                    cmd.Transaction = t;

                    // Summary rows are written first. The first insert that fails rolls back
                    // everything written so far and returns that insert's own DefaultReturn.
                    foreach (var eleman in Ozet)
                    {
                        REEL_GECICI_SAYIM_OZET.Temizle();
                        REEL_GECICI_SAYIM_OZET.CreatedBy = o.session.userid;
                        REEL_GECICI_SAYIM_OZET.CreatedDate = DateTime.Now;
                        REEL_GECICI_SAYIM_OZET.Tarih = DateTime.Now.Date;
                        REEL_GECICI_SAYIM_OZET.Stokkodu = eleman.Stokkodu;
                        REEL_GECICI_SAYIM_OZET.Stok = eleman.Stok;
                        REEL_GECICI_SAYIM_OZET.EvrakNo = EvrakNo;
                        REEL_GECICI_SAYIM_OZET.ReelMiktarAdet = eleman.LanveVikMiktarAdet;
                        REEL_GECICI_SAYIM_OZET.MikroMiktarAdet = eleman.StokMiktarAdet;
                        REEL_GECICI_SAYIM_OZET.MiktarAdet = eleman.MiktarAdet;
                        c = REEL_GECICI_SAYIM_OZET.Insert(cmd);
                        if (!c.Basarili)
                        {
                            t.Rollback();
                            c.Sonuc = c.Sonuc;
                            c.Basarili = false;
                            return c;
                        }
                    }
                    // Detail rows go in next under the same EvrakNo, and a failure here also rolls
                    // back the summary rows already inserted.
                    foreach (var eleman in PaletDetayDto)
                    {
                        REEL_GECICI_SAYIM_DETAY.Temizle();
                        REEL_GECICI_SAYIM_DETAY.CreatedBy = o.session.userid;
                        REEL_GECICI_SAYIM_DETAY.CreatedDate = DateTime.Now;
                        REEL_GECICI_SAYIM_DETAY.Tarih = DateTime.Now.Date;
                        REEL_GECICI_SAYIM_DETAY.Stokkodu = eleman.Stokkodu;
                        REEL_GECICI_SAYIM_DETAY.Stok = eleman.Stok;
                        REEL_GECICI_SAYIM_DETAY.EvrakNo = EvrakNo;
                        REEL_GECICI_SAYIM_DETAY.PaletBarkodu = eleman.PaletBarkodu;
                        REEL_GECICI_SAYIM_DETAY.MiktarAdet = eleman.MiktarAdet;
                        REEL_GECICI_SAYIM_DETAY.Miktar = eleman.Miktar;
                        REEL_GECICI_SAYIM_DETAY.BirimNo = eleman.BirimNo;

                        c = REEL_GECICI_SAYIM_DETAY.Insert(cmd);
                        if (!c.Basarili)
                        {
                            t.Rollback();
                            c.Sonuc = c.Sonuc;
                            c.Basarili = false;
                            return c;
                        }
                    }

                    // Commit happens only after both loops finish; with two empty lists nothing is
                    // written and the call still reports success.
                    t.Commit();
                    c.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                // An exception anywhere, including while drawing the sequence number, ends the
                // call with Basarili false and the exception text.
                c.Basarili = false;
                c.Sonuc = ex.ToString();
            }
            return c;
        }
    }
}
