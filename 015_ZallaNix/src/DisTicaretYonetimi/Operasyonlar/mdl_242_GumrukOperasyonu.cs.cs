/*
 * Wraps customs and bonded-warehouse queries as pairs of methods: a public dispatcher checks the
 * local-run flag in o's session and either calls the matching Lokal method or sends the arguments,
 * turned into strings, to an api_242 endpoint under the session's API path. Each Lokal method
 * opens its own SQL connection, switches to the ERP database named in the session, runs one stored
 * procedure with no command timeout, and fills a DataTable or DataSet. Results come back in a
 * DefaultReturn, with Basarili true and JSON in Sonuc, or Basarili false and the exception text in
 * Sonuc. Several methods pass the rows through a typed list before serialising, so the output
 * follows that type's properties. Nested classes give shapes for import tracking, container stock
 * and transit rows, with display metadata.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.SqlClient;
using ReelClassLibrary.PririLia.DisTicaret;
using ZallaNix.OrtakTanimlar;

using TeldaRia;
using TeldaRia.Utilities;


using Newtonsoft.Json;

namespace ZallaNix.DisTicaretYonetimi.Operasyonlar
{
    public partial class mdl_242_GumrukOperasyonu : BaseModel
    {

        /// <summary>
        /// Dispatches the pallet print data request: locally through YazdirLokal, or remotely to
        /// api_242/Yazdir with AntrepoId then YuklemeId as strings, an order the endpoint's
        /// argument list relies on.
        /// </summary>
        public DefaultReturn Yazdir(int AntrepoId, int YuklemeId)
        {
            DefaultReturn result = new DefaultReturn();

            // The same flag decides every dispatcher in this class, so one session is either
            // wholly local or wholly remote for these calls.
            if (Tools.getbool(o.session.localdencalis))
            {
                result = YazdirLokal(AntrepoId, YuklemeId);
            }
            else
            {
                // Unlike most dispatchers here, this one passes the short type name
                // (GetType().Name) rather than the full name as the last argument; whatever
                // GetApiSonuc2 returns is handed back unchanged.
                result = StaticClasses.GetApiSonuc2(this.session.apipath + "apireel/api_242/Yazdir", new List<string> { Tools.getstring(AntrepoId), Tools.getstring(YuklemeId) }, this.session, GetType().Name);
            }

            return result;
        }

        /// <summary>
        /// Runs reelsp_242_YazdirPalet and returns every result set it produces, serialised
        /// together, because the rows are filled into a DataSet rather than a single table.
        /// </summary>
        public DefaultReturn YazdirLokal(int AntrepoId, int YuklemeId)
        {
            DefaultReturn result = new DefaultReturn();

            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    // The procedures live in the ERP database named in the session, which need not
                    // be the connection string's initial catalog, so the switch must come before
                    // any command runs.
                    cn.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = cn.CreateCommand();
                    // A timeout of 0 lets the command wait without limit, so a slow print query
                    // blocks the caller rather than failing after the default 30 seconds.
                    cmd.CommandTimeout = 0;
                    // The exec text binds the parameters by name, so AntrepoId reaches the
                    // procedure as @Id and YuklemeId as @YuklemeId, whatever order they are added
                    // in.
                    cmd.CommandText = "exec reelsp_242_YazdirPalet @userid,@Id,@YuklemeId";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@Id", AntrepoId);
                    cmd.Parameters.AddWithValue("@YuklemeId", YuklemeId);

                    SqlDataAdapter dr = new SqlDataAdapter(cmd);
                    DataSet ds = new DataSet();
                    // Fill adds one DataTable per result set; a procedure that returns none leaves
                    // the DataSet empty and still counts as success.
                    dr.Fill(ds);

                    result.Basarili = true;
                    result.Sonuc = Tools.tojson(ds);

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
        /// Document-print counterpart of Yazdir; KonteynerNo is the third element of the remote
        /// argument list, after the two ids.
        /// </summary>
        public DefaultReturn EvrakYazdir(int AntrepoId, int YuklemeId, string KonteynerNo)
        {
            DefaultReturn result = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                result = EvrakYazdirLokal(AntrepoId, YuklemeId, KonteynerNo);
            }
            else
            {
                result = StaticClasses.GetApiSonuc2(this.session.apipath + "apireel/api_242/EvrakYazdir", new List<string> { Tools.getstring(AntrepoId), Tools.getstring(YuklemeId), Tools.getstring(KonteynerNo) }, this.session, GetType().Name);
            }

            return result;
        }

        /// <summary>
        /// Runs reelsp_242_EvrakYazdir for one warehouse record, load and container number,
        /// returning all of its result sets as a serialised DataSet.
        /// </summary>
        public DefaultReturn EvrakYazdirLokal(int AntrepoId, int YuklemeId, string KonteynerNo)
        {
            DefaultReturn result = new DefaultReturn();

            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    cn.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.CommandTimeout = 0;
                    // @Id again carries AntrepoId, matching the parameter naming used by
                    // YazdirLokal.
                    cmd.CommandText = "exec reelsp_242_EvrakYazdir @userid,@Id,@YuklemeId,@KonteynerNo";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@Id", AntrepoId);
                    cmd.Parameters.AddWithValue("@YuklemeId", YuklemeId);
                    // The container number goes through as a string parameter, so its type on the
                    // SQL side is inferred from the .NET string.
                    cmd.Parameters.AddWithValue("@KonteynerNo", KonteynerNo);

                    SqlDataAdapter dr = new SqlDataAdapter(cmd);
                    DataSet ds = new DataSet();
                    dr.Fill(ds);

                    result.Basarili = true;
                    result.Sonuc = Tools.tojson(ds);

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
        /// Dispatches the list query; the remote call sends Tip, Durumu and both dates as strings
        /// in that order, so the date text format is whatever Tools.getstring produces.
        /// </summary>
        public DefaultReturn Listele(int Tip, int Durumu, DateTime IlkTarih, DateTime SonTarih)
        {
            DefaultReturn result = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                result = ListeleLokal(Tip, Durumu, IlkTarih, SonTarih);
            }
            else
            {
                result = StaticClasses.GetApiSonuc2(this.session.apipath + "apireel/api_242/Listele", new List<string> { Tools.getstring(Tip), Tools.getstring(Durumu), Tools.getstring(IlkTarih), Tools.getstring(SonTarih) }, this.session, GetType().ToString());
            }

            return result;
        }

        /// <summary>
        /// Runs reelsp_242_Listele for a type, status and date range, then reshapes the rows
        /// through a typed list chosen by Tip before serialising them.
        /// </summary>
        public DefaultReturn ListeleLokal(int Tip, int Durumu, DateTime IlkTarih, DateTime SonTarih)
        {
            DefaultReturn result = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();

                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    var Evrak = new DalleDex.DisTicaretYonetimi.REEL_ITHALAT_TAKIP(cmd);
                    var Masraf = new DalleDex.DisTicaretYonetimi.REEL_ITHALAT_TAKIP_MASRAF(cmd);
                    var Stok = new DalleDex.DisTicaretYonetimi.REEL_ITHALAT_TAKIP_STOK(cmd);

                    var Evrak1 = new DalleDex.DisTicaretYonetimi.REEL_ANTREPO_TAKIP(cmd);
                    var Masraf1 = new DalleDex.DisTicaretYonetimi.REEL_ANTREPO_TAKIP_MASRAF(cmd);
                    var Stok1 = new DalleDex.DisTicaretYonetimi.REEL_ANTREPO_TAKIP_STOK(cmd);

                    // @ns gets the full type name and @ctrl a fixed label, identifying the calling
                    // class and method to the procedure alongside @userid.
                    cmd.CommandText = "exec dbo.reelsp_242_Listele @ns,@ctrl,@userid,@Tip,@Durumu,@IlkTarih,@SonTarih";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ns", GetType().ToString());
                    cmd.Parameters.AddWithValue("@ctrl", "ListeleLocal");
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@Tip", Tip);
                    cmd.Parameters.AddWithValue("@Durumu", Durumu);
                    cmd.Parameters.AddWithValue("@IlkTarih", IlkTarih);
                    cmd.Parameters.AddWithValue("@SonTarih", SonTarih);

                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable tbl = new DataTable();
                    // Only the first result set is read into the DataTable; any further result
                    // sets from the procedure are ignored.
                    da.Fill(tbl);
                    result.Basarili = true;
                    if (result.Basarili)
                    {
                        // Tip 0 maps rows to YüklemeList; every other value, for example Tip 1 or
                        // Tip 2, maps them to IthalatTakipListesi, so the procedure's columns must
                        // match the chosen type.
                        if (Tip == 0)
                        {
                            // Serialising the table and deserialising it into the list drops
                            // columns the type lacks and gives default values to properties the
                            // table lacks, so the JSON returned always has the type's property
                            // set.
                            var Liste = JsonConvert.DeserializeObject<List<YüklemeList>>(Tools.tojson(tbl));

                            result.Sonuc = Tools.tojson(Liste);
                        }
                        else
                        {
                            var Liste = JsonConvert.DeserializeObject<List<IthalatTakipListesi>>(Tools.tojson(tbl));
                            result.Sonuc = Tools.tojson(Liste);
                        }
                    }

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
        /// Aggregate of one import-tracking record: a single Evrak header plus its cost, stock,
        /// tax, transit, movement and container rows.
        /// </summary>
        public class REEL_ITHALAT_TAKIP
        {
            public REEL_ITHALAT_TAKIP_EVRAK Evrak { get; set; }
            /// <summary>
            /// The lists start empty rather than null, so code can add rows directly, and JSON
            /// without a given key still yields an empty list.
            /// </summary>
            public List<REEL_ITHALAT_TAKIP_MASRAF> Masraf { get; set; } = new List<REEL_ITHALAT_TAKIP_MASRAF>();
            public List<REEL_ITHALAT_TAKIP_STOK> Stok { get; set; } = new List<REEL_ITHALAT_TAKIP_STOK>();
            public List<REEL_ITHALAT_TAKIP_VERGI> Vergi { get; set; } = new List<REEL_ITHALAT_TAKIP_VERGI>();
            public List<REEL_ITHALAT_TAKIP_TRANSITLER> Transit { get; set; } = new List<REEL_ITHALAT_TAKIP_TRANSITLER>();
            public List<REEL_ITHALAT_HAREKETLER> Hareketler { get; set; } = new List<REEL_ITHALAT_HAREKETLER>();

            /// <summary>
            /// Container rows use the Konteynir type, the same type KonteynerBilgisiLokal
            /// deserialises into.
            /// </summary>
            public List<Konteynir> Konteyner { get; set; } = new List<Konteynir>();
        }

        /// <summary>
        /// Row shape for stock spread over containers; every property is marked read-only for
        /// editors except the two loaded quantities, which are the only values a bound editor would
        /// let a user change.
        /// </summary>
        public class KonteynirStokDagilimi
        {
            /// <summary>
            /// The negative Display Order asks consumers that sort by Order to place the record key
            /// ahead of the other columns.
            /// </summary>
            [Display(Order = -1)]
            [Editable(false)]
            [DisplayName("Kayit ID")]
            public Guid KayitID { get; set; }

            [Editable(false)]
            public int Sirano { get; set; }

            [DisplayName("KonteynerNo")]
            [Editable(false)]
            public string KonteynerNo { get; set; }

            [DisplayName("Stok Kodu")]
            [Editable(false)]
            public string StokKodu { get; set; }

            [DisplayName("Stok İsmi")]
            [Editable(false)]
            public string StokIsmi { get; set; }
            /// <summary>
            /// Miktar shows with no decimals (N0), while the two loaded quantities below show two
            /// (N2).
            /// </summary>
            [DisplayFormat(DataFormatString = "N0")]
            [DisplayName("Miktar")]
            [Editable(false)]
            public decimal Miktar { get; set; }

            [DisplayName("Birim - 1")]
            [Editable(false)]
            public string Birim { get; set; }

            /// <summary>
            /// Quantity loaded, counted in boxes (KOLİ); the field name keeps the suffix 2 used by
            /// the data source.
            /// </summary>
            [DisplayName("Miktar (KOLİ)")]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal YuklenenMiktar2 { get; set; }

            /// <summary>
            /// Quantity loaded, counted in the unit labelled BOX; the suffix 6 likewise follows the
            /// data source's naming.
            /// </summary>
            [DisplayName("Miktar (BOX)")]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal YuklenenMiktar6 { get; set; }
        }

        public partial class Transitler
        {
            /// <summary>
            /// Transit row keyed by a Guid; both dates are nullable, so rows without a transit or
            /// tax date deserialise without error.
            /// </summary>
            [Editable(false)]
            [Display(Order = -1)]
            [DisplayName("Kayıt ID")]
            public Guid TransitID { get; set; }
            [DisplayName("Tarihi")]
            public DateTime? Tarihi { get; set; }
            [DisplayName("MRN")]
            public string MRN { get; set; }
            [DisplayName("Plaka")]
            public string Plaka { get; set; }
            [DisplayFormat(DataFormatString = "N2")]
            [DisplayName("Kap Adedi")]
            public decimal KapAdedi { get; set; }
            [DisplayFormat(DataFormatString = "N2")]
            [DisplayName("Brüt Agirlik")]
            public decimal BrutAgirlik { get; set; }
            [DisplayName("Vergi Tarihi")]
            public DateTime? VergiTarihi { get; set; }
        }

        #region <List>

        /// <summary>
        /// Dispatches the loading-document list for a seller code, with Antrepo choosing between
        /// the bonded-warehouse and regular variants in the local path.
        /// </summary>
        public DefaultReturn YüklemeEvrakListesi(string saticiKodu, bool Antrepo)
        {
            DefaultReturn result = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                result = YüklemeEvrakListesiLokal(saticiKodu, Antrepo);
            }
            else
            {
                result = StaticClasses.GetApiSonuc2(this.session.apipath + "apireel/api_242/YüklemeEvrakListesi", new List<string> { Tools.getstring(saticiKodu) }, this.session, GetType().ToString());
            }

            return result;
        }

        public DefaultReturn YüklemeEvrakListesiLokal(string saticiKodu, bool Antrepo)
        {
            DefaultReturn result = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec dbo.reelsp_242_YüklemeListele @ns,@ctrl,@userid,@carikod,@Antrepo";
                    cmd.Parameters.Clear();
                    // Parameters are added in a different order from the exec text; this works
                    // only because the procedure call matches them by name.
                    cmd.Parameters.AddWithValue("@carikod", saticiKodu);
                    cmd.Parameters.AddWithValue("@ns", GetType().ToString());
                    cmd.Parameters.AddWithValue("@ctrl", "YüklemeEvrakListesiLokal");
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@Antrepo", Antrepo);
                    SqlDataAdapter dr = new SqlDataAdapter(cmd);
                    DataTable tbl = new DataTable();
                    dr.Fill(tbl);
                    result.Basarili = true;
                    // No typed mapping here, so the JSON carries exactly the columns and names the
                    // procedure returns.
                    result.Sonuc = Tools.tojson(tbl);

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
        /// Dispatches the bonded-warehouse document list, filtered only by Tip.
        /// </summary>
        public DefaultReturn AntrepoEvrakListesi(int Tip)
        {
            DefaultReturn result = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                result = AntrepoEvrakListesiLokal(Tip);
            }
            else
            {
                result = StaticClasses.GetApiSonuc2(this.session.apipath + "apireel/api_242/AntrepoEvrakListesi", new List<string> { Tools.getstring(Tip) }, this.session, GetType().ToString());
            }

            return result;
        }

        /// <summary>
        /// Runs reelsp_242_AntrepoEvrakListesi with the caller identity parameters and Tip,
        /// returning the rows as untyped table JSON.
        /// </summary>
        public DefaultReturn AntrepoEvrakListesiLokal(int Tip)
        {
            DefaultReturn result = new DefaultReturn();

            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec dbo.reelsp_242_AntrepoEvrakListesi @ns,@ctrl,@userid,@Tip";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ns", GetType().ToString());
                    cmd.Parameters.AddWithValue("@ctrl", "AntrepoEvrakListesiLokal");
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@Tip", Tip);
                    SqlDataAdapter dr = new SqlDataAdapter(cmd);
                    DataTable tbl = new DataTable();
                    dr.Fill(tbl);
                    result.Basarili = true;
                    result.Sonuc = Tools.tojson(tbl);

                }
            }
            catch (Exception ex)
            {
                result.Basarili = false;
                result.Sonuc = ex.ToString();
            }

            return result;
        }
        #endregion

        #region <Singel>

        /// <summary>
        /// Dispatches the stock detail lookup for one loading record, identified by its Guid.
        /// </summary>
        public DefaultReturn StokDetayBilgisi(Guid guid)
        {
            DefaultReturn result = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                result = StokDetayBilgisiLokal(guid);
            }
            else
            {
                result = StaticClasses.GetApiSonuc2(this.session.apipath + "apireel/api_242/StokDetayBilgisi", new List<string> { Tools.getstring(guid) }, this.session, GetType().ToString());
            }

            return result;
        }

        /// <summary>
        /// Runs reelsp_242_YuklemeStokdetay, which receives only the Guid and none of the user or
        /// caller parameters that the list procedures take.
        /// </summary>
        public DefaultReturn StokDetayBilgisiLokal(Guid guid)
        {
            DefaultReturn result = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec reelsp_242_YuklemeStokdetay @guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@guid", guid);
                    SqlDataAdapter dr = new SqlDataAdapter(cmd);
                    DataTable tbl = new DataTable();
                    dr.Fill(tbl);

                    // The rows are reshaped into REEL_ITHALAT_TAKIP_STOK_DETAY objects, so the
                    // output follows that type's properties; an empty table gives an empty JSON
                    // array.
                    var Dagilim = JsonConvert.DeserializeObject<List<REEL_ITHALAT_TAKIP_STOK_DETAY>>(Tools.tojson(tbl));

                    result.Basarili = true;
                    result.Sonuc = Tools.tojson(Dagilim);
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
        /// Dispatches the bonded-warehouse stock detail, with Tip selecting which row shape comes
        /// back.
        /// </summary>
        public DefaultReturn AnrepoStokDetayBilgisi(Guid guid, int Tip)
        {
            DefaultReturn result = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                result = AnrepoStokDetayBilgisiLokal(guid, Tip);
            }
            else
            {
                result = StaticClasses.GetApiSonuc2(this.session.apipath + "apireel/api_242/AnrepoStokDetayBilgisi", new List<string> { Tools.getstring(guid), Tools.getstring(Tip) }, this.session, GetType().ToString());
            }

            return result;
        }

        /// <summary>
        /// Runs reelsp_242_AntrepoStokDetay and maps its rows by Tip before serialising.
        /// </summary>
        public DefaultReturn AnrepoStokDetayBilgisiLokal(Guid guid, int Tip)
        {
            DefaultReturn result = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec reelsp_242_AntrepoStokDetay @guid,@Tip";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@guid", guid);
                    cmd.Parameters.AddWithValue("@Tip", Tip);
                    SqlDataAdapter dr = new SqlDataAdapter(cmd);
                    DataTable tbl = new DataTable();
                    dr.Fill(tbl);
                    // Tip 1 maps rows to YuklemeCikisListesi; any other value, such as 0, 2 or -1,
                    // maps them to YuklemeListesi, so the two row sets must have column names
                    // matching their types.
                    if (Tip == 1)
                    {
                        var Cikis = JsonConvert.DeserializeObject<List<YuklemeCikisListesi>>(Tools.tojson(tbl));
                        result.Basarili = true;
                        result.Sonuc = Tools.tojson(Cikis);
                    }
                    else
                    {
                        var Cikis = JsonConvert.DeserializeObject<List<YuklemeListesi>>(Tools.tojson(tbl));
                        result.Basarili = true;
                        result.Sonuc = Tools.tojson(Cikis);
                    }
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
        /// Dispatches the container detail lookup for one loading record's Guid.
        /// </summary>
        public DefaultReturn KonteynerBilgisi(Guid guid)
        {
            DefaultReturn result = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                result = KonteynerBilgisiLokal(guid);
            }
            else
            {
                result = StaticClasses.GetApiSonuc2(this.session.apipath + "apireel/api_242/KonteynerBilgisi", new List<string> { Tools.getstring(guid) }, this.session, GetType().ToString());
            }

            return result;
        }

        /// <summary>
        /// Runs reelsp_242_YuklemeKonteynerDetay and returns its rows reshaped as Konteynir
        /// objects.
        /// </summary>
        public DefaultReturn KonteynerBilgisiLokal(Guid guid)
        {
            DefaultReturn result = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec reelsp_242_YuklemeKonteynerDetay @guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@guid", guid);
                    SqlDataAdapter dr = new SqlDataAdapter(cmd);
                    DataTable tbl = new DataTable();
                    dr.Fill(tbl);
                    // Mapping to Konteynir fixes the output shape to that type, the same shape
                    // used for the Konteyner list in REEL_ITHALAT_TAKIP.
                    var Konteyner = JsonConvert.DeserializeObject<List<Konteynir>>(Tools.tojson(tbl));

                    result.Basarili = true;
                    result.Sonuc = Tools.tojson(Konteyner);

                }
            }
            catch (Exception ex)
            {
                result.Basarili = false;
                result.Sonuc = ex.ToString();
            }


            return result;
        }
        #endregion

        #region <Dosya>

        /// <summary>
        /// Dispatches the container list for one loading record, identified by YuklemeGuid.
        /// </summary>
        public DefaultReturn KonteynerListele(Guid YuklemeGuid)
        {
            DefaultReturn result = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                result = KonteynerListeleLokal(YuklemeGuid);
            }
            else
            {
                result = StaticClasses.GetApiSonuc2(this.session.apipath + "apireel/api_242/KonteynerListele", new List<string> { Tools.getstring(YuklemeGuid) }, this.session, GetType().ToString());
            }

            return result;
        }

        /// <summary>
        /// Runs reelsp_242_Konteyner_Listele with the caller identity parameters and the loading
        /// Guid, returning rows shaped as KonteynerListesi.
        /// </summary>
        public DefaultReturn KonteynerListeleLokal(Guid YuklemeGuid)
        {
            DefaultReturn result = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec dbo.reelsp_242_Konteyner_Listele @ns,@ctrl,@userid,@YuklemeGuid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ns", GetType().ToString());
                    // The @ctrl label sent here is the same text ListeleLokal sends, so the
                    // procedure sees the same control name from both methods.
                    cmd.Parameters.AddWithValue("@ctrl", "ListeleLocal");
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@YuklemeGuid", YuklemeGuid);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable tbl = new DataTable();
                    da.Fill(tbl);
                    result.Basarili = true;
                    if (result.Basarili)
                    {
                        // Rows pass through KonteynerListesi, so only that type's properties reach
                        // the JSON.
                        var Liste = JsonConvert.DeserializeObject<List<KonteynerListesi>>(Tools.tojson(tbl));
                        result.Sonuc = Tools.tojson(Liste);
                    }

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
        /// Dispatches the cost list; it takes no filter, so the remote call sends an empty argument
        /// list.
        /// </summary>
        public DefaultReturn MaliyetListele()
        {
            DefaultReturn result = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                result = MaliyetListeleLokal();
            }
            else
            {
                result = StaticClasses.GetApiSonuc2(this.session.apipath + "apireel/api_242/MaliyetListele", new List<string> {}, this.session, GetType().ToString());
            }

            return result;
        }

        /// <summary>
        /// Runs reelsp_242_Maliyet_Listele with only the caller identity parameters, so which rows
        /// come back is decided entirely by the procedure and the user id.
        /// </summary>
        public DefaultReturn MaliyetListeleLokal()
        {
            DefaultReturn result = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec dbo.reelsp_242_Maliyet_Listele @ns,@ctrl,@userid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ns", GetType().ToString());
                    cmd.Parameters.AddWithValue("@ctrl", "ListeleLocal");
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable tbl = new DataTable();
                    da.Fill(tbl);
                    result.Basarili = true;
                    if (result.Basarili)
                    {
                        // Cost rows are shaped as VergiListesi objects, the same mapping step the
                        // other typed lists use.
                        var Liste = JsonConvert.DeserializeObject<List<VergiListesi>>(Tools.tojson(tbl));
                        result.Sonuc = Tools.tojson(Liste);
                    }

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
        /// Looks up the accounts linked to a cost code; unlike the other methods it has no remote
        /// path and uses the Oturum passed in for its connection and database name, not the
        /// instance's own.
        /// </summary>
        public DefaultReturn CariArama(Oturum o, string MasrafKodu)
        {
            DefaultReturn result = new DefaultReturn();

            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    // Inline query rather than a procedure; the nolock hint reads without taking
                    // shared locks, so it can return rows from uncommitted transactions, and the
                    // aliases fix the JSON names to CariKodu and CariUnvan.
                    cmd.CommandText = "select  imc_carikodu as [CariKodu],imc_cariunvan as CariUnvan from REEL_ITHALAT_MASRAF_CARILERI with (nolock) where imc_masrafkodu=@imc_masrafkodu";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@imc_masrafkodu", MasrafKodu);

                    DataTable tbl = new DataTable();
                    // No CommandTimeout is set here, so the provider default applies; the reader's
                    // rows are loaded in full before the result is serialised, and an unknown cost
                    // code gives an empty table.
                    tbl.Load(cmd.ExecuteReader());
                    result.Basarili = true;
                    result.Sonuc = Tools.tojson(tbl);
                }
            }
            catch (Exception ex)
            {
                result.Basarili = false;
                result.Sonuc = ex.ToString();
            }

            return result;
        }
        #endregion

    }
}
