/*
 * Manages warehouse stock-count requests: it creates a request with its stock lines, lists
 * requests with their details and counted results, marks a request finished and finalizes its
 * results. Each public operation reads the session's localdencalis flag. It either runs its Lokal
 * twin against the ERP database through SqlClient or forwards the call to a remote API route
 * through GetApiSonuc2. Both paths hand back a DefaultReturn, whose Basarili flag and Sonuc text
 * carry the outcome. The list operations put JSON in Sonuc, built by grouping child rows under
 * their parent by TalepId. A request moves in order: Kaydet creates it, SayimBitir closes it once
 * by stamping TalepBitis, and SayimKesinlestirmeOnay finalizes it only if it is finished and not
 * yet finalized.
 */
using System;
using System.Collections.Generic;
using System.Linq;


using System.Data;
using System.Data.SqlClient;
using TeldaRia;
using TeldaRia.Utilities;
using System.Runtime.Serialization.Json;

using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace ZallaNix.WMS.Operasyon
{
    /// <summary>
    /// Every method reads the inherited o and session members, such as o.connectionstring,
    /// o.session.userid and session.apipath, so a model must be built with both before any call.
    /// </summary>
    public class mdl_447 : ZallaNix.OrtakTanimlar.BaseModel
    {
        /// <summary>
        /// Starts as an empty list, so callers can add to it without a null check.
        /// </summary>
        public List<Stoklar> Stok = new List<Stoklar>();
        /// <summary>
        /// Hands both arguments to the base class and does no setup of its own.
        /// </summary>
        public mdl_447(TeldaRia.Utilities.Oturum o, SessionUser session) : base(o, session)
        {

        }
     
        /// <summary>
        /// One request header as deserialized from table 0 of reelsp_447_TalepListele; Detay and
        /// DetaySonuc are attached afterwards by TalepListeLokal.
        /// </summary>
        public class Talepler
        {
            /// <summary>
            /// Key that TalepListeLokal compares against the TalepId of detail and result rows to
            /// decide which of them belong to this request.
            /// </summary>
            public int TalepId { get; set; }
            [DisplayName("Talep Tarihi")]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
            public DateTime TalepTarihi { get; set; }
            public string TalepEden { get; set; }
            public string DepoNo { get; set; }
            public string Aciklama { get; set; }
            /// <summary>
            /// Start and end times are nullable, so a header row with no start or end value still
            /// deserializes.
            /// </summary>
            [DisplayName("Talep Baslangiç Tarihi")]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
            public DateTime? TalepBasTarihi { get; set; }
            [DisplayName("Talep  Bitiş Tarihi")]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
            public DateTime? TalepBitisTarihi { get; set; }
            [DisplayName("Sayim Kesinleştirme")]
            public bool SayimKesinleştirme { get; set; }
            /// <summary>
            /// Filled by TalepListeLokal with every table-1 row whose TalepId equals this header's
            /// TalepId; an empty list means no detail rows matched.
            /// </summary>
            public List<TaleplerDetay> Detay { get; set; }
            /// <summary>
            /// Filled by TalepListeLokal with the matching rows of table 2.
            /// </summary>
            [DisplayName("Talepler Detay Sonuc")]
            [System.ComponentModel.DataAnnotations.Display(Order = -1)]
            public List<TaleplerDetaySonuc> DetaySonuc { get; set; }
        }
        /// <summary>
        /// One requested stock line of a request, as read back from table 1 of the listing
        /// procedure.
        /// </summary>
        public class TaleplerDetay
        {
            [DisplayName("TalepId")]
            [System.ComponentModel.DataAnnotations.Display(Order = -1)]
            public int TalepId { get; set; }
            [DisplayName("Stokkodu")]
            public string Stokkodu { get; set; }
            [DisplayName("StokAdi")]
            public string StokAdi { get; set; }
            /// <summary>
            /// KaydetLokal stores this value as the summed depot quantity of the stock code at the
            /// moment the request was created.
            /// </summary>
            [DisplayName("Talep Öncesi Depo Miktari")]
            public int TalepZamaniDepoMiktari { get; set; }
        }
        /// <summary>
        /// One counted-result row from table 2 of the listing procedure; every value, quantity
        /// included, is held as a string exactly as deserialized.
        /// </summary>
        public class TaleplerDetaySonuc
        {
            public int TalepId { get; set; }
            public string Stokkodu { get; set; }
            public string Barkod { get; set; }
            public string Miktar { get; set; }
            public string Birim { get; set; }
            public string Renk { get; set; }
            public string Beden { get; set; }
            public string PartiKodu { get; set; }
            public string Lot { get; set; }
            public string SeriNo { get; set; }
            public string Depo { get; set; }
            public string Lokasyon { get; set; }
        }
        /// <summary>
        /// Request header used by SayimSonucListesiLokal; its four lists are filled from result
        /// tables 1 to 4 of reelsp_447_SayimSonucListesi, each matched on TalepId.
        /// </summary>
        public class SayimSonucTalepler
        {
            public int TalepId { get; set; }
            [DisplayName("Talep Tarihi")]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
            public DateTime TalepTarihi { get; set; }
            public string TalepEden { get; set; }
            public string DepoNo { get; set; }
            public string Aciklama { get; set; }
            [DisplayName("Talep Baslangiç Tarihi")]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
            public DateTime? TalepBasTarihi { get; set; }
            [DisplayName("Talep  Bitiş Tarihi")]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
            public DateTime? TalepBitisTarihi { get; set; }
            [DisplayName("SayimOncesiErp")]
            [System.ComponentModel.DataAnnotations.Display(Order = -1)]
            public List<SayimOncesiErp> SayimOncesiErp{ get; set; }
            [DisplayName("SayimOncesiLokasyon")]
            [System.ComponentModel.DataAnnotations.Display(Order = -1)]
            public List<SayimOncesiLokasyon> SayimOncesiLokasyon { get; set; }
            [DisplayName("SayimSonuclariErp")]
            [System.ComponentModel.DataAnnotations.Display(Order = -1)]
            public List<SayimSonuclariErp> SayimSonuclariErp { get; set; }
            [DisplayName("SayimOncesiErp")]
            [System.ComponentModel.DataAnnotations.Display(Order = -1)]
            public List<SayimSonuclariLokasyon> SayimSonuclariLokasyon { get; set; }
        }
        /// <summary>
        /// Row shape for table 3 of reelsp_447_SayimSonucListesi; same fields as SayimSonuclariErp,
        /// quantity kept as a string.
        /// </summary>
        public class SayimOncesiErp
        {
            [DisplayName("TalepId")]
            [System.ComponentModel.DataAnnotations.Display(Order = -1)]
            public int TalepId { get; set; }
            [DisplayName("Stokkodu")]
            public string Stokkodu { get; set; }
            [DisplayName("StokAdi")]
            public string StokAdi { get; set; }
            [DisplayName("Birim")]
            public string Birim { get; set; }
            [DisplayName("Barkod")]
            public string Barkod { get; set; }
            [DisplayName("Miktar")]
            public string Miktar { get; set; }
            [DisplayName("Renk")]
            public string Renk { get; set; }
            [DisplayName("Beden")]
            public string Beden { get; set; }
            [DisplayName("PartiKodu")]
            public string PartiKodu { get; set; }
            [DisplayName("Lot")]
            public string Lot { get; set; }
            [DisplayName("SeriNo")]
            public string SeriNo { get; set; }
            [DisplayName("Depo")]
            public string Depo { get; set; }
            [DisplayName("DepoNo")]
            public string DepoNo { get; set; }
        }
        /// <summary>
        /// Row shape for table 4 of reelsp_447_SayimSonucListesi; like SayimOncesiErp plus a
        /// Lokasyon column.
        /// </summary>
        public class SayimOncesiLokasyon
        {
            [DisplayName("TalepId")]
            [System.ComponentModel.DataAnnotations.Display(Order = -1)]
            public int TalepId { get; set; }
            [DisplayName("Stokkodu")]
            public string Stokkodu { get; set; }
            [DisplayName("StokAdi")]
            public string StokAdi { get; set; }
            [DisplayName("Birim")]
            public string Birim { get; set; }
            [DisplayName("Barkod")]
            public string Barkod { get; set; }
            [DisplayName("Miktar")]
            public string Miktar { get; set; }
            [DisplayName("Renk")]
            public string Renk { get; set; }
            [DisplayName("Beden")]
            public string Beden { get; set; }
            [DisplayName("PartiKodu")]
            public string PartiKodu { get; set; }
            [DisplayName("Lot")]
            public string Lot { get; set; }
            [DisplayName("SeriNo")]
            public string SeriNo { get; set; }
            [DisplayName("Depo")]
            public string Depo { get; set; }
            [DisplayName("DepoNo")]
            public string DepoNo { get; set; }
            [DisplayName("Lokasyon")]
            public string Lokasyon { get; set; }
        }
        /// <summary>
        /// Row shape for table 1 of reelsp_447_SayimSonucListesi.
        /// </summary>
        public class SayimSonuclariErp
        {
            [DisplayName("TalepId")]
            [System.ComponentModel.DataAnnotations.Display(Order = -1)]
            public int TalepId { get; set; }
            [DisplayName("Stokkodu")]
            public string Stokkodu { get; set; }
            [DisplayName("StokAdi")]
            public string StokAdi { get; set; }
            [DisplayName("Birim")]
            public string Birim { get; set; }
            [DisplayName("Barkod")]
            public string Barkod { get; set; }
            [DisplayName("Miktar")]
            public string Miktar { get; set; }
            [DisplayName("Renk")]
            public string Renk { get; set; }
            [DisplayName("Beden")]
            public string Beden { get; set; }
            [DisplayName("PartiKodu")]
            public string PartiKodu { get; set; }
            [DisplayName("Lot")]
            public string Lot { get; set; }
            [DisplayName("SeriNo")]
            public string SeriNo { get; set; }
            [DisplayName("Depo")]
            public string Depo { get; set; }
            [DisplayName("DepoNo")]
            public string DepoNo { get; set; }
        }
        /// <summary>
        /// Row shape for table 2 of reelsp_447_SayimSonucListesi; carries Lokasyon as well.
        /// </summary>
        public class SayimSonuclariLokasyon
        {
            [DisplayName("TalepId")]
            [System.ComponentModel.DataAnnotations.Display(Order = -1)]
            public int TalepId { get; set; }
            [DisplayName("Stokkodu")]
            public string Stokkodu { get; set; }
            [DisplayName("StokAdi")]
            public string StokAdi { get; set; }
            [DisplayName("Birim")]
            public string Birim { get; set; }
            [DisplayName("Barkod")]
            public string Barkod { get; set; }
            [DisplayName("Miktar")]
            public string Miktar { get; set; }
            [DisplayName("Renk")]
            public string Renk { get; set; }
            [DisplayName("Beden")]
            public string Beden { get; set; }
            [DisplayName("PartiKodu")]
            public string PartiKodu { get; set; }
            [DisplayName("Lot")]
            public string Lot { get; set; }
            [DisplayName("SeriNo")]
            public string SeriNo { get; set; }
            [DisplayName("Depo")]
            public string Depo { get; set; }
            [DisplayName("DepoNo")]
            public string DepoNo { get; set; }
            [DisplayName("Lokasyon")]
            public string Lokasyon { get; set; }
        }
        /// <summary>
        /// Input item for Kaydet; KaydetLokal writes only Stokkodu, while the remote path
        /// serializes both fields into the request.
        /// </summary>
        public class Stoklar
        {
            public string Stokkodu { get; set; }
            public string StokAdi { get; set; }
        }
        /// <summary>
        /// Local mode calls KaydetLokal directly; otherwise the four values go to the
        /// api_447/Kaydet route as strings, with the stock list as JSON text and the date as
        /// DateTime.ToString(), whose text follows the current culture.
        /// </summary>
        public DefaultReturn Kaydet(int DepoNo, DateTime SayimTarihi, string Aciklama,List< Stoklar> _dataStockList)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = KaydetLokal(DepoNo, SayimTarihi, Aciklama, _dataStockList);
            }
            else
            {
                dr = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + @"apireel/api_447/Kaydet", new List<string>() { DepoNo.ToString(), SayimTarihi.ToString(), Aciklama.ToString(), Tools.tojson(_dataStockList) }, session, GetType().ToString());
            }
            return dr;
        }
        /// <summary>
        /// Writes one REEL_SAYIM_TALEPLERI header and one REEL_SAYIM_TALEP_DETAYLARI row per stock
        /// item inside a single transaction, so a request is saved whole or not at all.
        /// </summary>
        public DefaultReturn KaydetLokal(int DepoNo, DateTime SayimTarihi,string Aciklama, List<Stoklar> _dataStockList)
        {
            DefaultReturn dr = new DefaultReturn();

            try
            {
                using (SqlConnection baglanti = new SqlConnection(o.connectionstring))
                {
                    baglanti.Open();
                    SqlCommand cmd = baglanti.CreateCommand();
                    // The connection string opens a connection first, and then the command is
                    // switched to the ERP database named in the session; every query below runs
                    // there.
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    // A CommandTimeout of zero lets the command run with no time limit, which also
                    // covers the per-item inventory sums in the loop.
                    cmd.CommandTimeout = 0;
                    // An empty list is rejected before any table object or transaction exists, so
                    // nothing is written and no rollback is needed.
                    if (_dataStockList.Count == 0)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Kayıt Edilecek Evrak Bulunamadı!";
                        return dr;
                    }
                    // The table helpers are bound to the same command that the inline SUM query
                    // uses, so its text and parameters are overwritten between steps and must be
                    // reset before each use.
                    DalleDex.WMS.Operasyon.REEL_SAYIM_TALEPLERI tblTalep = new DalleDex.WMS.Operasyon.REEL_SAYIM_TALEPLERI(cmd);
                    DalleDex.WMS.Operasyon.REEL_SAYIM_TALEP_DETAYLARI tblTalepDetay = new DalleDex.WMS.Operasyon.REEL_SAYIM_TALEP_DETAYLARI(cmd);
                    DalleDex.WMS.Operasyon.REEL_SAYIM_TALEP_SONUCLARI tblTalepSonuc = new DalleDex.WMS.Operasyon.REEL_SAYIM_TALEP_SONUCLARI(cmd);
                    // The command must carry the transaction, because SqlClient refuses to run a
                    // command on a connection that has a pending local transaction unless that
                    // command is enlisted in it.
                    SqlTransaction Transaction = baglanti.BeginTransaction();
                    cmd.Transaction = Transaction;

                    tblTalep.Temizle();
                    tblTalep.Aciklama = Aciklama;
                    tblTalep.DepoNo = DepoNo;
                    // Only the calendar day is kept; a count time of 14:35 is stored as 00:00 of
                    // the same day.
                    tblTalep.SayimTarihi = SayimTarihi.Date.Date;
                    tblTalep.CreatedBy = o.session.userid;
                    tblTalep.CreatedDate = DateTime.Now;
                    // The insert result replaces dr, so the new row's id arrives in dr.Sonuc and
                    // is read on the next line.
                    dr = tblTalep.Insert(cmd);
                    // A zero id is treated as failure: the empty transaction is rolled back and
                    // the insert's own message is appended after the prefix.
                    int TalepId = Tools.Tamsayi(dr.Sonuc);
                    if (TalepId == 0)
                    {
                        Transaction.Rollback();
                        dr.Basarili = false;
                        dr.Sonuc = "Talep Oluşturulamadı." + dr.Sonuc;
                        return dr;
                    }
                    // Each item gets its own detail row, with no de-duplication; a stock code
                    // listed twice produces two detail rows with the same snapshot quantity.
                    foreach (var item in _dataStockList)
                    {
                        int TalepZamaniDepoMiktari = 0;
                        // Sums Miktar over every REEL_ENVANTER row for this stock code and depot;
                        // rows of 10, 4 and 6 give 20. The NOLOCK hint reads without waiting on
                        // other writers' locks, so uncommitted changes may be counted.
                        cmd.CommandText = "select  SUM(Miktar) from REEL_ENVANTER with (nolock) where StokKodu=@StokKodu and DepoNo=@DepoNo";
                        // Clearing is required because the command still holds the previous
                        // iteration's parameters or those set by the last insert.
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@StokKodu", item.Stokkodu);
                        cmd.Parameters.AddWithValue("@DepoNo", DepoNo);
                        TalepZamaniDepoMiktari = Tools.Tamsayi(cmd.ExecuteScalar());

                        tblTalepDetay.Temizle();
                        tblTalepDetay.SayimTalepId = TalepId;
                        tblTalepDetay.TalepZamaniDepoMiktari = TalepZamaniDepoMiktari;
                        tblTalepDetay.Stokkodu = item.Stokkodu;
                        tblTalepDetay.CreatedBy = o.session.userid;
                        tblTalepDetay.CreatedDate = DateTime.Now;
                        dr = tblTalepDetay.Insert(cmd);
                        // The first failed detail rolls back the whole transaction, header
                        // included, so no partial request remains in the database.
                        if (!dr.Basarili)
                        {
                            Transaction.Rollback();
                            dr.Basarili = false;
                            dr.Sonuc = "Talep Detay Oluşturulamadı." + dr.Sonuc;
                            return dr;
                        }
                    }
                    // The commit happens only after every detail has been inserted; Sonuc is then
                    // overwritten with a success text, so the new request id is not returned to
                    // the caller.
                    Transaction.Commit();
                    dr.Basarili = true;
                    dr.Sonuc = "Talep Basarılı Sekilde Oluşturuldu.";
                }

            }
            catch (Exception e)
            {
                // The exception's ToString text, with type, message and stack trace, becomes the
                // result message.
                dr.Basarili = false;
                dr.Sonuc = e.ToString();
            }

            return dr;
        }

        /// <summary>
        /// Runs reelsp_447_TalepListele and expects at least three result sets: request headers,
        /// their detail rows and their counted results. It returns all headers as JSON with their
        /// children nested.
        /// </summary>
        public DefaultReturn TalepListeLokal()
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection baglanti = new SqlConnection(o.connectionstring))
                {
                    baglanti.Open();
                    SqlCommand cmd = baglanti.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    cmd.CommandTimeout = 0;
                    // The procedure receives the model's full type name, an empty control value
                    // and the current user id.
                    cmd.CommandText = "exec dbo.reelsp_447_TalepListele @ns,@ctrl,@userid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ns", GetType().ToString());
                    cmd.Parameters.AddWithValue("@ctrl", "");
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    SqlDataAdapter adp = new SqlDataAdapter(cmd);
                    DataSet ds = new DataSet();
                    // Fill puts each result set of the procedure in its own DataTable, in the
                    // order the procedure returns them, so table indexes 0 to 2 depend on that
                    // order.
                    adp.Fill(ds);


                    dr.Basarili = true;

                    if (dr.Basarili)
                    {
                        // Each table is turned into JSON and read back into typed rows, so column
                        // names must match property names for values to land; Json.NET matches
                        // them case-insensitively by default.
                        List<Talepler> oSayimSonucTalepler = JsonConvert.DeserializeObject<List<Talepler>>(ds.Tables[0].tojson());
                        List<TaleplerDetay> oTaleplerDetay = JsonConvert.DeserializeObject<List<TaleplerDetay>>(ds.Tables[1].tojson());
                        List<TaleplerDetaySonuc> oTaleplerDetaySonuc = JsonConvert.DeserializeObject<List<TaleplerDetaySonuc>>(ds.Tables[2].tojson());
                        // This second deserialization of table 0 is the list that gets children
                        // attached and is returned.
                        List<Talepler> Talepler = JsonConvert.DeserializeObject<List<Talepler>>(ds.Tables[0].tojson());
                        // Grouping example: for headers 5 and 7 with detail rows tagged 5, 5 and
                        // 7, header 5 gets two rows and header 7 gets one. Rows whose TalepId
                        // matches no header are left out, and each Where scans the whole child
                        // list once per header.
                        foreach (var item in Talepler)
                        {
                            item.Detay = new List<TaleplerDetay>();
                            item.Detay.AddRange(oTaleplerDetay.Where(x => x.TalepId == item.TalepId));
                            item.DetaySonuc = new List<TaleplerDetaySonuc>();
                            item.DetaySonuc.AddRange(oTaleplerDetaySonuc.Where(x => x.TalepId == item.TalepId));
                        }
                        // On success Sonuc holds the nested list as JSON, not a message.
                        dr.Sonuc = TeldaRia.Tools.tojson(Talepler);
                    }



                }
            }
            catch (Exception e)
            {
                // Reached, among other cases, when the procedure returns fewer than three tables
                // and an index lookup throws.
                dr.Basarili = false;
                dr.Sonuc = e.ToString();
            }
            return dr;
        }

        /// <summary>
        /// Local mode lists through TalepListeLokal; otherwise the api_447/Listele route is called
        /// with no arguments.
        /// </summary>
        public DefaultReturn TalepListesi()
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = TalepListeLokal();
            }
            else
            {
                dr = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + @"apireel/api_447/Listele", new List<string>() { }, session, GetType().ToString());
            }
            return dr;
        }

        /// <summary>
        /// Runs reelsp_447_SayimSonucListesi for one request Id and expects five result sets. It
        /// returns the header rows as JSON, each carrying its four before-count and count-result
        /// lists.
        /// </summary>
        public DefaultReturn SayimSonucListesiLokal(int Id)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection baglanti = new SqlConnection(o.connectionstring))
                {
                    baglanti.Open();
                    SqlCommand cmd = baglanti.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    cmd.CommandTimeout = 0;
                    // Same parameter set as the listing procedure, plus the request Id the results
                    // are filtered for.
                    cmd.CommandText = "exec dbo.reelsp_447_SayimSonucListesi @ns,@ctrl,@userid,@Id";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ns", GetType().ToString());
                    cmd.Parameters.AddWithValue("@ctrl", "");
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@Id", Id);
                    SqlDataAdapter adp = new SqlDataAdapter(cmd);
                    DataSet ds = new DataSet();
                    adp.Fill(ds);


                    dr.Basarili = true;

                    if (dr.Basarili)
                    {
                        // Table order is fixed by index: 0 headers, 1 and 2 count results, 3 and 4
                        // before-count rows; a procedure that reorders its result sets would put
                        // rows into the wrong lists.
                        List<SayimSonucTalepler> oSayimSonucTalepler = JsonConvert.DeserializeObject<List<SayimSonucTalepler>>(ds.Tables[0].tojson());
                        List<SayimSonuclariErp> oSayimSonuclariErp = JsonConvert.DeserializeObject<List<SayimSonuclariErp>>(ds.Tables[1].tojson());
                        List<SayimSonuclariLokasyon> oSayimSonuclariLokasyon = JsonConvert.DeserializeObject<List<SayimSonuclariLokasyon>>(ds.Tables[2].tojson());
                        List<SayimOncesiErp> oSayimOncesiErp = JsonConvert.DeserializeObject<List<SayimOncesiErp>>(ds.Tables[3].tojson());
                        List<SayimOncesiLokasyon> oSayimOncesiLokasyon = JsonConvert.DeserializeObject<List<SayimOncesiLokasyon>>(ds.Tables[4].tojson());

                        // Headers are read again from table 0; these objects receive the child
                        // lists and form the returned JSON.
                        List<SayimSonucTalepler> SayimSonucTalepler = JsonConvert.DeserializeObject<List<SayimSonucTalepler>>(ds.Tables[0].tojson());
                        // All four lists are rebuilt per header from rows with the same TalepId,
                        // so each header gets only its own rows and an empty list when none match.
                        foreach (var item in SayimSonucTalepler)
                        {
                            item.SayimOncesiErp = new List<SayimOncesiErp>();
                            item.SayimOncesiErp.AddRange(oSayimOncesiErp.Where(x => x.TalepId == item.TalepId));

                            item.SayimOncesiLokasyon = new List<SayimOncesiLokasyon>();
                            item.SayimOncesiLokasyon.AddRange(oSayimOncesiLokasyon.Where(x => x.TalepId == item.TalepId));

                            item.SayimSonuclariErp = new List<SayimSonuclariErp>();
                            item.SayimSonuclariErp.AddRange(oSayimSonuclariErp.Where(x => x.TalepId == item.TalepId));

                            item.SayimSonuclariLokasyon = new List<SayimSonuclariLokasyon>();
                            item.SayimSonuclariLokasyon.AddRange(oSayimSonuclariLokasyon.Where(x => x.TalepId == item.TalepId));
                        }
                        // On success Sonuc carries the JSON array of headers with their nested
                        // lists.
                        dr.Sonuc = TeldaRia.Tools.tojson(SayimSonucTalepler);
                    }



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
        /// Local mode calls SayimSonucListesiLokal; otherwise the Id is sent as a string to the
        /// api_447/SayimSonucListesi route.
        /// </summary>
        public DefaultReturn SayimSonucListesi(int Id)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = SayimSonucListesiLokal(Id);
            }
            else
            {
                dr = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + @"apireel/api_447/SayimSonucListesi", new List<string>() { Id.ToString() }, session, GetType().ToString());
            }
            return dr;
        }

        /// <summary>
        /// Local mode closes the request through SayimBitirLokal; otherwise the
        /// api_448_Sayim/SayimBitir route is called.
        /// </summary>
        public DefaultReturn SayimBitir(int TalepId)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = SayimBitirLokal(TalepId);
            }
            else
            {
                dr = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + @"apireel/api_448_Sayim/SayimBitir", new List<string>() { }, session, GetType().ToString());
            }
            return dr;
        }

        /// <summary>
        /// Loads the request by Id and stamps TalepBitis with the current time if it is still
        /// empty. A second call is refused with a message, and an unknown Id gives Basarili false
        /// without setting Sonuc.
        /// </summary>
        public DefaultReturn SayimBitirLokal(int TalepId)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection baglanti = new SqlConnection(o.connectionstring))
                {
                    baglanti.Open();
                    SqlCommand cmd = baglanti.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    cmd.CommandTimeout = 0;
                    DalleDex.WMS.Operasyon.REEL_SAYIM_TALEPLERI tblTalep = new DalleDex.WMS.Operasyon.REEL_SAYIM_TALEPLERI(cmd);
                    cmd.CommandTimeout = 0;
                    // ReadData runs this query through the table object, and its boolean result
                    // decides between the found and not-found branches.
                    cmd.CommandText = "select  * from REEL_SAYIM_TALEPLERI with (nolock) where Id=@Id";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Id", TalepId);

                    if (tblTalep.ReadData(cmd))
                    {
                        // An empty TalepBitis means the request is still open; once stamped, later
                        // calls take the else branch, so the end time is set only once.
                        if (!tblTalep.TalepBitis.HasValue)
                        {
                            tblTalep.TalepBitis = DateTime.Now;
                            tblTalep.LastModifiedBy = o.session.userid;
                            tblTalep.LastModifiedDate = DateTime.Now;
                            // The update goes through the same command, and Basarili is set to
                            // true right after it.
                            tblTalep.Update(cmd);
                            dr.Basarili = true;
                        }
                        else
                        {
                            dr.Sonuc = "Daha Önce Bitirilmiş Talep";
                            dr.Basarili = false;
                        }

                    }
                    else
                    {
                        dr.Basarili = false;
                    }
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
        /// Local mode runs the read-only check in SayimKesinlestirmeLokal; otherwise the
        /// api_448_Sayim/SayimKesinlestirme route is called.
        /// </summary>
        public DefaultReturn SayimKesinlestirme(int TalepId)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = SayimKesinlestirmeLokal(TalepId);
            }
            else
            {
                dr = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + @"apireel/api_448_Sayim/SayimKesinlestirme", new List<string>() { }, session, GetType().ToString());
            }
            return dr;
        }
        /// <summary>
        /// Checks whether a request may be finalized and changes nothing. It reports not found, not
        /// yet finished, or success when TalepBitis is set; it does not look at the Kesinlestirme
        /// flag.
        /// </summary>
        public DefaultReturn SayimKesinlestirmeLokal(int TalepId)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection baglanti = new SqlConnection(o.connectionstring))
                {
                    baglanti.Open();
                    SqlCommand cmd = baglanti.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    cmd.CommandTimeout = 0;
                    DalleDex.WMS.Operasyon.REEL_SAYIM_TALEPLERI tblTalep = new DalleDex.WMS.Operasyon.REEL_SAYIM_TALEPLERI(cmd);
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "select  * from REEL_SAYIM_TALEPLERI with (nolock) where Id=@Id";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Id", TalepId);

                    if (tblTalep.ReadData(cmd))
                    {
                        if (!tblTalep.TalepBitis.HasValue)
                        {
                            dr.Sonuc = "Daha Önce Bitirilmemiş Talep";
                            dr.Basarili = false;
                        }
                        else
                            dr.Basarili = true;

                    }
                    else
                    {
                        dr.Sonuc = "Talep Bulunamadı";
                        dr.Basarili = false;
                    }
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
        /// Local mode runs SayimKesinlestirmeOnayLokal; otherwise the
        /// api_448_Sayim/SayimKesinlestirmeOnay route is called.
        /// </summary>
        public DefaultReturn SayimKesinlestirmeOnay(int TalepId)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = SayimKesinlestirmeOnayLokal(TalepId);
            }
            else
            {
                dr = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + @"apireel/api_448_Sayim/SayimKesinlestirmeOnay", new List<string>() { }, session, GetType().ToString());
            }
            return dr;
        }
        /// <summary>
        /// Finalizes a finished request once: it loads the request, requires TalepBitis to be set
        /// and Kesinlestirme to be false, then runs the finalizing procedure and marks the request.
        /// </summary>
        public DefaultReturn SayimKesinlestirmeOnayLokal(int TalepId)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection baglanti = new SqlConnection(o.connectionstring))
                {
                    baglanti.Open();
                    SqlCommand cmd = baglanti.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    cmd.CommandTimeout = 0;
                    DalleDex.WMS.Operasyon.REEL_SAYIM_TALEPLERI tblTalep = new DalleDex.WMS.Operasyon.REEL_SAYIM_TALEPLERI(cmd);
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "select  * from REEL_SAYIM_TALEPLERI with (nolock) where Id=@Id";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Id", TalepId);

                    // When no row is found, no branch sets Basarili or Sonuc, so the caller gets
                    // the DefaultReturn as freshly constructed.
                    if (tblTalep.ReadData(cmd))
                    {
                        if (!tblTalep.TalepBitis.HasValue)
                        {
                            dr.Sonuc = "Daha Önce Bitirilmemiş Talep";
                            dr.Basarili = false;
                        }
                        else
                        {
                            // The Kesinlestirme flag stops reelsp_447_SayimSonuclariniKesinlestir
                            // from running a second time for the same request.
                            if (tblTalep.Kesinlestirme)
                            {
                                dr.Sonuc = "Daha Önce Kesinleştirilmiş Talep";
                                dr.Basarili = false;
                            }
                            else
                            {
                                // The procedure receives empty strings for its first two
                                // arguments, then the current user and the request's Id as loaded
                                // from the table, not the raw argument.
                                cmd.CommandText = "EXEC reelsp_447_SayimSonuclariniKesinlestir '','',@UserId,@TalepId";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@UserId", o.session.userid);
                                cmd.Parameters.AddWithValue("@TalepId", tblTalep.Id);
                                cmd.ExecuteNonQuery();

                                // The flag and modification stamp are written after the procedure
                                // has run, so any later call for this request takes the
                                // already-finalized branch.
                                tblTalep.LastModifiedBy = o.session.userid;
                                tblTalep.LastModifiedDate = DateTime.Now;
                                tblTalep.Kesinlestirme = true;
                                tblTalep.Update(cmd);
                                dr.Basarili = true;
                                dr.Sonuc = "Sayim Kesinleştirildi.";
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Any exception, whether from the procedure or from the update, ends up here with
                // its full text in Sonuc.
                dr.Basarili = false;
                dr.Sonuc = e.ToString();
            }

            return dr;
        }
    }
}
