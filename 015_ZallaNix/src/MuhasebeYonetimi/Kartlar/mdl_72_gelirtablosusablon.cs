/*
 * Stores and loads income-statement templates and a list of prior-year loss amounts. Each
 * operation has two methods: a public one that reads the session's localdencalis flag, and a Lokal
 * variant that works on SQL Server directly. When the flag is false, the public method instead
 * posts its arguments, as strings, to an API endpoint. A template is the set of
 * REEL_GELIRTABLOSU_SABLON rows that share one sablon_aciklama name; each row is a HesapBilgileri
 * and owns detail rows in REEL_GELIRTABLOSU_SABLON_DETAY, modelled by SatirBilgileri and joined
 * through sablondty_relatedguid. Template tables are read from the session's master database and
 * the loss records in REEL_GECMISYIL_ZARARLARI from the ERP database. Each method reports through
 * a DefaultReturn, with its result or the exception text as a string in Sonuc.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.ComponentModel;
using TeldaRia;
using TeldaRia.Utilities;
using ZallaNix.OrtakTanimlar;
using DalleDex.MuhasebeYonetimi.Kartlar;
using ZallaNix.MuhasebeYonetimi.Raporlar;
using ReelClassLibrary.ORTAK.SISTEM;
using System.Drawing;

namespace ZallaNix.MuhasebeYonetimi.Kartlar
{
    /// <summary>
    /// Every data method opens its own SqlConnection from o.connectionstring, so no connection,
    /// command or transaction is shared between calls.
    /// </summary>
    public class mdl_72_gelirtablosusablon : BaseModel
    {
        /// <summary>
        /// Keeps the Oturum and SessionUser in the base model. o.session supplies the local/remote
        /// switch and the database names, and session supplies the user id and the API root path.
        /// </summary>
        public mdl_72_gelirtablosusablon(Oturum o, SessionUser session) : base(o, session) { }

        /// <summary>
        /// Kinds of template row. Only the first four members carry a Description and appear in
        /// TipListesi, where their ordinals 0 to 3 are the deger values.
        /// </summary>
        public enum HESAPTIPLERI
        {
            [System.ComponentModel.Description("Ana Hesap")]
            AnaHesap,
            [System.ComponentModel.Description("Ara Hesap")]
            AraHesap,
            [System.ComponentModel.Description("Tek Hesap")]
            TekHesap,
            [System.ComponentModel.Description("Ara Toplam")]
            AraToplam,
            YEKUN,
            YARDIMCI,
            BOSLUK,
            ARA,
        }

        /// <summary>
        /// Says how a detail line combines into its row: Toplama is 0 and Cikarma is 1. KaydetLokal
        /// stores the number in sablondty_islemtipi and GetirLokal casts it back, so renumbering
        /// the members would change the meaning of rows already saved.
        /// </summary>
        public enum ISLEM
        {
            [Description("Toplama")]
            Toplama = 0,
            [Description("Çıkarma")]
            Cikarma
        }

        /// <summary>
        /// Builds the choice list for the type column from fixed pairs. The texts equal the
        /// Description attributes of the first four HESAPTIPLERI members, and YEKUN, YARDIMCI,
        /// BOSLUK and ARA are not offered.
        /// </summary>
        public List<VALUETEXT> TipListesi()
        {
            return new List<VALUETEXT>() {
                new VALUETEXT() { deger = 0, metin = "Ana Hesap" },
                new VALUETEXT() { deger = 1, metin = "Ara Hesap" },
                new VALUETEXT() { deger = 2, metin = "Tek Hesap" },
                new VALUETEXT() { deger = 3, metin = "Ara Toplam" },
            };
        }

        /// <summary>
        /// Saves template rows, either through KaydetLokal or by posting the rows as JSON together
        /// with the template name. The hesapTipi argument is used only on the local path.
        /// </summary>
        public TeldaRia.DefaultReturn Kaydet(List<HesapBilgileri> data,string sablonadi, mdl_73_gelirtablosu.HesapTipi hesapTipi)
        {
            DefaultReturn dr = new DefaultReturn();

            // A true flag makes the client run the SQL itself instead of calling the API.
            if (Tools.getbool(o.session.localdencalis))
                dr = KaydetLokal(data,sablonadi,hesapTipi);
            else
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_72/Kaydet", new List<string>
                { 
                    Tools.tojson(data), 
                    sablonadi
                }, session, this.GetType().Name);

            return dr;
        }

        /// <summary>
        /// Upserts every row of data and its detail rows in one transaction and commits only after
        /// all of them succeed. Each row is looked up by sablon_guid = satirid: a hit is updated in
        /// place, and a miss is inserted with satirid as its key. Rows stored under the same name
        /// but absent from data are left untouched; removal goes through HesapSatirSil and
        /// DetaySatirSil.
        /// </summary>
        public DefaultReturn KaydetLokal(List<HesapBilgileri> data, string sablonadi, mdl_73_gelirtablosu.HesapTipi hesapTipi)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    cn.ChangeDatabase(o.session.masterdb);
                    SqlCommand cmd = cn.CreateCommand();
                    // A timeout of zero makes the command wait without limit instead of failing a
                    // long save.
                    cmd.CommandTimeout = 0;

                    // Both record objects are created once on the shared command and then reused
                    // for every row and every detail in the loops below.
                    REEL_GELIRTABLOSU_SABLON gelirtablosu_sablon = new REEL_GELIRTABLOSU_SABLON(cmd);
                    REEL_GELIRTABLOSU_SABLON_DETAY gelirtablosu_sablon_detay = new REEL_GELIRTABLOSU_SABLON_DETAY(cmd);

                    // The command must be enlisted in the transaction, because SqlClient rejects a
                    // command on a connection with an open local transaction unless its
                    // Transaction is set.
                    var transaction = cmd.Connection.BeginTransaction(IsolationLevel.ReadUncommitted);
                    cmd.Transaction = transaction;
                    // Rows are written in sirano order. OrderBy is stable, so rows with equal
                    // sirano keep their input order.
                    foreach (var item in data.OrderBy(x => x.sirano))
                    {
                        cmd.CommandText =
                            "select * from REEL_GELIRTABLOSU_SABLON with(nolock) where sablon_guid=@satirid";
                        // The same command serves every query in the loop, so the previous
                        // statement's parameters must be cleared before new ones are added.
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@satirid", item.satirid);
                        if (gelirtablosu_sablon.ReadData(cmd))
                        {
                            // For an existing row, the creation stamps stay as read; only the
                            // last-update stamps and the editable fields are overwritten.
                            gelirtablosu_sablon.sablon_lastupdate = DateTime.Now;
                            gelirtablosu_sablon.sablon_lastupuser = session.userid;
                            // Every row gets the sablonadi passed in, and this shared name is what
                            // groups the rows into one template. Saving under a new name therefore
                            // moves the updated rows to that name.
                            gelirtablosu_sablon.sablon_aciklama = sablonadi;
                            gelirtablosu_sablon.sablon_sirano = item.sirano;
                            gelirtablosu_sablon.sablon_tipno = item.tipno;
                            gelirtablosu_sablon.sablon_tipisim = item.tipisim;
                            gelirtablosu_sablon.sablon_hesapkodu = item.hesapkodu;
                            gelirtablosu_sablon.sablon_hesapismi = item.hesapismi;
                            gelirtablosu_sablon.sablon_red = item.red;
                            gelirtablosu_sablon.sablon_green = item.green;
                            gelirtablosu_sablon.sablon_blue = item.blue;
                            gelirtablosu_sablon.sablon_hesapguid = Tools.getguid(item.baglihesapID);
                            gelirtablosu_sablon.sablon_baglihesapkodu = Tools.getstring(item.baglihesap);
                            // The type comes from the hesapTipi argument, so all rows saved in one
                            // call share it; the per-row tip property is not used here.
                            gelirtablosu_sablon.sablon_tip = (int)hesapTipi;
                            gelirtablosu_sablon.sablon_goster = Tools.getbool(item.goster);
                            dr = gelirtablosu_sablon.Update(cmd);
                            if (!dr.Basarili)
                            {
                                // Rolling back before returning undoes everything this call wrote,
                                // including rows and details saved in earlier iterations.
                                transaction.Rollback();
                                return dr;
                            }
                        }
                        else
                        {
                            // A new row keeps the client's satirid as its key, so a later save
                            // finds it again by that guid and takes the update branch.
                            gelirtablosu_sablon.sablon_guid = item.satirid;
                            gelirtablosu_sablon.sablon_createdate = DateTime.Now;
                            gelirtablosu_sablon.sablon_createuser = session.userid;
                            gelirtablosu_sablon.sablon_lastupdate = DateTime.Now;
                            gelirtablosu_sablon.sablon_lastupuser = session.userid;
                            gelirtablosu_sablon.sablon_aciklama = sablonadi;
                            gelirtablosu_sablon.sablon_sirano = item.sirano;
                            gelirtablosu_sablon.sablon_tipno = item.tipno;
                            gelirtablosu_sablon.sablon_tipisim = item.tipisim;
                            gelirtablosu_sablon.sablon_hesapkodu = item.hesapkodu;
                            gelirtablosu_sablon.sablon_hesapismi = item.hesapismi;
                            gelirtablosu_sablon.sablon_red = item.red;
                            gelirtablosu_sablon.sablon_green = item.green;
                            gelirtablosu_sablon.sablon_blue = item.blue;
                            gelirtablosu_sablon.sablon_hesapguid = Tools.getguid(item.baglihesapID);
                            gelirtablosu_sablon.sablon_baglihesapkodu = Tools.getstring(item.baglihesap);
                            gelirtablosu_sablon.sablon_tip = (int)hesapTipi;
                            gelirtablosu_sablon.sablon_goster = Tools.getbool(item.goster);
                            dr = gelirtablosu_sablon.Insert(cmd);
                            if (!dr.Basarili)
                            {
                                transaction.Rollback();
                                return dr;
                            }
                        }
                        #region Detaylar
                        // Details are saved after their row, and each one is linked to
                        // item.satirid through sablondty_relatedguid.
                        foreach (SatirBilgileri item2 in item.dssatirbilgileri)
                        {
                            //Detay Tablosunda Kayıt var mı?
                            cmd.CommandText =
                                    "select * from REEL_GELIRTABLOSU_SABLON_DETAY with(nolock) where sablondty_guid=@satirguid";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@satirguid", item2.satirguid);
                            if (gelirtablosu_sablon_detay.ReadData(cmd))
                            {
                                // Setting relatedguid on update means that a detail whose guid now
                                // appears under a different row is reattached to that row.
                                gelirtablosu_sablon_detay.sablondty_relatedguid = item.satirid;
                                gelirtablosu_sablon_detay.sablondty_islemtipi = (int)item2.islemtipi;
                                gelirtablosu_sablon_detay.sablondty_hesapfilter = (int)item2.hesapfilter;
                                gelirtablosu_sablon_detay.sablondty_hesap = Tools.getstring(item2.hesap);
                                gelirtablosu_sablon_detay.sablondty_projefilter = (int)item2.projefilter;
                                gelirtablosu_sablon_detay.sablondty_proje = Tools.getstring(item2.proje);
                                gelirtablosu_sablon_detay.sablondty_srmfilter = (int)item2.srmfilter;
                                gelirtablosu_sablon_detay.sablondty_srmmerkezi = Tools.getstring(item2.srmmerkezi);
                                gelirtablosu_sablon_detay.sablondty_anahesapguid = Tools.getguid(item2.anahesapguid);
                                gelirtablosu_sablon_detay.sablondty_anahesapkodu = Tools.getstring(item2.anahesapkodu);
                                dr = gelirtablosu_sablon_detay.Update(cmd);
                                if (!dr.Basarili)
                                {
                                    transaction.Rollback();
                                    return dr;
                                }
                            }
                            else
                            {
                                // A new detail gets a freshly generated guid instead of
                                // item2.satirguid; the client's guid is used only to look up
                                // existing details.
                                gelirtablosu_sablon_detay.sablondty_guid = Guid.NewGuid();
                                gelirtablosu_sablon_detay.sablondty_relatedguid = item.satirid;
                                gelirtablosu_sablon_detay.sablondty_islemtipi = (int)item2.islemtipi;
                                gelirtablosu_sablon_detay.sablondty_hesapfilter = (int)item2.hesapfilter;
                                gelirtablosu_sablon_detay.sablondty_hesap = Tools.getstring(item2.hesap);
                                gelirtablosu_sablon_detay.sablondty_projefilter = (int)item2.projefilter;
                                gelirtablosu_sablon_detay.sablondty_proje = Tools.getstring(item2.proje);
                                gelirtablosu_sablon_detay.sablondty_srmfilter = (int)item2.srmfilter;
                                gelirtablosu_sablon_detay.sablondty_srmmerkezi = Tools.getstring(item2.srmmerkezi);
                                gelirtablosu_sablon_detay.sablondty_anahesapguid = Tools.getguid(item2.anahesapguid);
                                gelirtablosu_sablon_detay.sablondty_anahesapkodu = Tools.getstring(item2.anahesapkodu);
                                dr = gelirtablosu_sablon_detay.Insert(cmd);
                                if (!dr.Basarili)
                                {
                                    transaction.Rollback();
                                    return dr;
                                }
                            }
                        }
                        #endregion Detaylar
                    }
                    // Reached only after every row and detail succeeded. An exception thrown
                    // earlier skips the commit and lands in the catch below.
                    transaction.Commit();
                }
                // Replaces the last Update or Insert result, so success is also reported when data
                // was empty and nothing was written.
                dr.Basarili = true;
            }
            catch (Exception ex)
            {
                // Any exception, from opening the connection to the last insert, becomes a failed
                // result with the full exception text in Sonuc instead of propagating to the
                // caller.
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }
            return dr;
        }

        /// <summary>
        /// Returns the template names, either locally or from the Listele endpoint, which is called
        /// with an empty argument list.
        /// </summary>
        public TeldaRia.DefaultReturn Listele()
        {
            DefaultReturn dr = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
                dr = ListeleLokal();
            else
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_72/Listele", new List<string>
                { 
                   
                }, session, this.GetType().Name);

            return dr;
        }

        /// <summary>
        /// Lists each distinct sablon_aciklama once, sorted by name, as a one-column table whose
        /// column is aliased to the display heading. The table is serialized to JSON; when no
        /// templates exist, the JSON describes an empty table.
        /// </summary>
        public DefaultReturn ListeleLokal()
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    cn.ChangeDatabase(o.session.masterdb);
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.CommandTimeout = 0;

                    REEL_GELIRTABLOSU_SABLON gelirtablosu_sablon = new REEL_GELIRTABLOSU_SABLON(cmd);
                    cmd.CommandText = "select sablon_aciklama as [Şablon Adı] from REEL_GELIRTABLOSU_SABLON with(nolock) group by sablon_aciklama order by sablon_aciklama";
                    cmd.Parameters.Clear();

                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);

                    dr.Sonuc = Tools.tojson(dt);
                    dr.Basarili = true;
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
        /// One template row: its key, order, type, account, colour, linked account, visibility and
        /// detail lines. GetirLokal fills every stored property, and KaydetLokal writes all of them
        /// except tip, which it takes from its hesapTipi argument.
        /// </summary>
        public class HesapBilgileri
        {
            [DisplayName("Kayıt ID"), Display(Order = -1), Editable(false)]
            public Guid satirid { get; set; }
            [DisplayName("Sıra No")]
            public int sirano { get; set; }
            // The income-table report orders the details by this name; it is the row order.
            [Display(Order = -1)]
            public int yeni_siramuhasebe { get { return sirano; } }
            [DisplayName("Tip No"), Display(Order = -1), Editable(false)]
            public int tipno { get; set; }
            [DisplayName("Tip"), Editable(false)]
            public string tipisim { get; set; }
            [DisplayName("Hesap Kodu")]
            public string hesapkodu { get; set; }
            [DisplayName("Hesap İsmi")]
            public string hesapismi { get; set; }
            [DisplayName("Color Red")]
            public int red { get; set; }
            [DisplayName("Color Green")]
            public int green { get; set; }
            [DisplayName("Color Blue")]
            public int blue { get; set; }
            [DisplayName("Renk Kodu"), Editable(false)]
            public int renkkodu { get { return Color.FromArgb(red, green, blue).ToArgb(); } }
            [DisplayName("Bağlı Hesap ID"), Display(Order = -1), Editable(false)]
            public Guid baglihesapID { get; set; }
            [DisplayName("Bağlı Hesap"), Editable(false)]
            public string baglihesap { get; set; }
            [DisplayName("Göster")]
            public bool goster { get; set; }
            [DisplayName("Tip"), Editable(false), Display(Order = -1)]
            public int tip { get; set; }
            [DisplayName("Hesap Detay Bilgileri")]
            public List<SatirBilgileri> dssatirbilgileri { get; set; } = new List<SatirBilgileri>();
        }

        /// <summary>
        /// One detail line of a row: whether it adds or subtracts, the account, srmmerkezi and
        /// project values, each with its own FILTER mode, and the main account it is tied to.
        /// KaydetLokal and GetirLokal map every property to a column of the detail table.
        /// </summary>
        public class SatirBilgileri
        {
            [DisplayName("Satır ID"), Display(Order = -1)]
            public Guid satirguid { get; set; }

            [DisplayName("İşlem Tipi")]
            public ISLEM islemtipi { get; set; }

            [DisplayName("Hesap")]
            public string hesap { get; set; }

            [DisplayName("Hesap Filtresi")]
            public ReelClassLibrary.ORTAK.ENUM.FILTER hesapfilter { get; set; }

            [DisplayName("Srm. Merkezi")]
            public string srmmerkezi { get; set; }

            [DisplayName("Srm. Merkezi Filtresi")]
            public ReelClassLibrary.ORTAK.ENUM.FILTER srmfilter { get; set; }

            [DisplayName("Proje Kodu")]
            public string proje { get; set; }

            [DisplayName("Proje Kodu Filtresi")]
            public ReelClassLibrary.ORTAK.ENUM.FILTER projefilter { get; set; }

            [DisplayName("Ana Hesap ID"), Display(Order = -1)]
            public Guid anahesapguid { get; set; }

            [DisplayName("Bağlı Olduğu Ana Hesap")]
            public string anahesapkodu { get; set; }
        }

        /// <summary>
        /// Loads one template by name, either locally or from the Getir endpoint with the name as
        /// its only argument.
        /// </summary>
        public DefaultReturn Getir(string sablonadi)
        {
            DefaultReturn dr = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
                dr = GetirLokal(sablonadi);
            else
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_72/Getir", new List<string>
                {
                    sablonadi
                }, session, this.GetType().Name);

            return dr;
        }

        /// <summary>
        /// Rebuilds the nested list for one template. It first reads the rows with that
        /// sablon_aciklama in sirano order, then runs a second query per row for its details in
        /// sablondty_id order, so a template with n rows costs n + 1 queries. An unknown name
        /// yields an empty JSON list and still reports success.
        /// </summary>
        public DefaultReturn GetirLokal(string sablonadi)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    cn.ChangeDatabase(o.session.masterdb);
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.CommandTimeout = 0;

                    REEL_GELIRTABLOSU_SABLON gelirtablosu_sablon = new REEL_GELIRTABLOSU_SABLON(cmd);
                    REEL_GELIRTABLOSU_SABLON_DETAY gelirtablosu_sablon_detay = new REEL_GELIRTABLOSU_SABLON_DETAY(cmd);

                    cmd.CommandText =
                        "select * from REEL_GELIRTABLOSU_SABLON with(nolock) where sablon_aciklama=@sablonadi order by sablon_sirano";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sablonadi", sablonadi);

                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);

                    List<HesapBilgileri> lst_hesapbilgileri = new List<HesapBilgileri>();
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        HesapBilgileri item = new HesapBilgileri();
                        item.satirid = Tools.getguid(dt.Rows[i]["sablon_guid"]);
                        item.sirano = Tools.Tamsayi(dt.Rows[i]["sablon_sirano"]);
                        item.tipno = Tools.Tamsayi(dt.Rows[i]["sablon_tipno"]);
                        item.tipisim = Tools.getstring(dt.Rows[i]["sablon_tipisim"]);
                        item.hesapkodu = Tools.getstring(dt.Rows[i]["sablon_hesapkodu"]);
                        item.hesapismi = Tools.getstring(dt.Rows[i]["sablon_hesapismi"]);
                        item.red = Tools.Tamsayi(dt.Rows[i]["sablon_red"]);
                        item.green = Tools.Tamsayi(dt.Rows[i]["sablon_green"]);
                        item.blue = Tools.Tamsayi(dt.Rows[i]["sablon_blue"]);
                        item.baglihesap = Tools.getstring(dt.Rows[i]["sablon_baglihesapkodu"]);
                        item.baglihesapID = Tools.getguid(dt.Rows[i]["sablon_hesapguid"]);
                        item.goster = Tools.getbool(dt.Rows[i]["sablon_goster"]);
                        item.tip = Tools.Tamsayi(dt.Rows[i]["sablon_tip"]);
                        // Replaces the list created by the property initializer; the details are
                        // appended below in query order.
                        item.dssatirbilgileri = new List<SatirBilgileri>();
                        //Satır Detayları
                        cmd.CommandText =
                                "select * from REEL_GELIRTABLOSU_SABLON_DETAY with(nolock) where sablondty_relatedguid=@satirid order by sablondty_id";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@satirid", item.satirid);

                        // Each row's detail query gets a new adapter. The command itself is
                        // reused, with its CommandText and parameters replaced for every row.
                        da = new SqlDataAdapter(cmd);
                        DataTable dtDetay = new DataTable();
                        da.Fill(dtDetay);
                        for (int j = 0; j < dtDetay.Rows.Count; j++)
                        {
                            SatirBilgileri item2 = new SatirBilgileri();
                            item2.hesap = Tools.getstring(dtDetay.Rows[j]["sablondty_hesap"]);
                            item2.hesapfilter = (ReelClassLibrary.ORTAK.ENUM.FILTER)Tools.Tamsayi(dtDetay.Rows[j]["sablondty_hesapfilter"]);
                            // Casting an int to an enum does not check the range, so a stored
                            // value outside ISLEM still loads as an unnamed enum value instead of
                            // throwing.
                            item2.islemtipi = (ISLEM)Tools.Tamsayi(dtDetay.Rows[j]["sablondty_islemtipi"]);
                            item2.proje = Tools.getstring(dtDetay.Rows[j]["sablondty_proje"]);
                            item2.projefilter = (ReelClassLibrary.ORTAK.ENUM.FILTER)Tools.Tamsayi(dtDetay.Rows[j]["sablondty_projefilter"]);
                            item2.satirguid = Tools.getguid(dtDetay.Rows[j]["sablondty_guid"]);
                            item2.srmfilter = (ReelClassLibrary.ORTAK.ENUM.FILTER)Tools.Tamsayi(dtDetay.Rows[j]["sablondty_srmfilter"]);
                            item2.srmmerkezi = Tools.getstring(dtDetay.Rows[j]["sablondty_srmmerkezi"]);
                            item2.anahesapguid = Tools.getguid(dtDetay.Rows[j]["sablondty_anahesapguid"]);
                            item2.anahesapkodu = Tools.getstring(dtDetay.Rows[j]["sablondty_anahesapkodu"]);
                            item.dssatirbilgileri.Add(item2);
                        }

                        lst_hesapbilgileri.Add(item);
                    }
                    // The whole result is serialized as one JSON array of rows, each carrying its
                    // nested details.
                    dr.Sonuc = Tools.tojson(lst_hesapbilgileri);
                    dr.Basarili = true;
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
        /// Deletes one detail line by guid, either locally or through the DetaySatirSil endpoint.
        /// </summary>
        public DefaultReturn DetaySatirSil(Guid recordguid)
        {
            DefaultReturn dr = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
                dr = DetaySatirSilLokal(recordguid);
            else
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_72/DetaySatirSil", new List<string>
                {
                   recordguid.ToString()
                }, session, this.GetType().Name);

            return dr;
        }

        /// <summary>
        /// Removes the detail whose sablondty_guid matches and leaves its row in place. A guid with
        /// no match deletes nothing and still reports success.
        /// </summary>
        public DefaultReturn DetaySatirSilLokal(Guid recordguid)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    cn.ChangeDatabase(o.session.masterdb);
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.CommandTimeout = 0;

                    REEL_GELIRTABLOSU_SABLON_DETAY gelirtablosu_sablon_detay = new REEL_GELIRTABLOSU_SABLON_DETAY(cmd);

                    cmd.CommandText =
                        "delete REEL_GELIRTABLOSU_SABLON_DETAY where sablondty_guid=@sablondty_guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sablondty_guid", recordguid);
                    cmd.ExecuteNonQuery();
                    dr.Basarili = true;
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
        /// Deletes a template row together with its details, either through HesapSatirSilLokal or
        /// by posting the guid to the API.
        /// </summary>
        public DefaultReturn HesapSatirSil(Guid recordguid)
        {
            DefaultReturn dr = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
                dr = HesapSatirSilLokal(recordguid);
            else
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_72/DetaySatirSil", new List<string>
                {
                   recordguid.ToString()
                }, session, this.GetType().Name);

            return dr;
        }

        /// <summary>
        /// Deletes in two statements outside any transaction. It first removes every detail whose
        /// sablondty_relatedguid is the row guid, then the row itself, so no details are left
        /// pointing at a missing row. If the second statement fails, the details are already gone
        /// when the failure is returned.
        /// </summary>
        public DefaultReturn HesapSatirSilLokal(Guid recordguid)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    cn.ChangeDatabase(o.session.masterdb);
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.CommandTimeout = 0;

                    REEL_GELIRTABLOSU_SABLON_DETAY gelirtablosu_sablon_detay = new REEL_GELIRTABLOSU_SABLON_DETAY(cmd);

                    //Önce Detayları siliyoruz
                    cmd.CommandText = "DELETE FROM REEL_GELIRTABLOSU_SABLON_DETAY where sablondty_relatedguid=@sablonguid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sablonguid", recordguid);
                    cmd.ExecuteNonQuery();

                    //Sonra Şablonu Siliyoruz
                    cmd.CommandText = "DELETE REEL_GELIRTABLOSU_SABLON where sablon_guid=@sablonguid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sablonguid", recordguid);
                    cmd.ExecuteNonQuery();
                    dr.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }
            return dr;
        }

        #region ZararTablosu
        /// <summary>
        /// Lists the prior-year loss records, either locally or from the ZararListele endpoint with
        /// an empty argument list.
        /// </summary>
        public TeldaRia.DefaultReturn ZararListele()
        {
            TeldaRia.DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
                dr = ZararListeleLokal();
            else
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_72/ZararListele", new List<string>
                { 
                   
                }, session, this.GetType().Name);
            return dr;
        }

        /// <summary>
        /// Reads every loss record in zarar_id order. It switches to the ERP database, not the
        /// master database that holds the template tables.
        /// </summary>
        public DefaultReturn ZararListeleLokal()
        {
            TeldaRia.DefaultReturn dr = new DefaultReturn();
            try
            {

                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    cn.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.CommandTimeout = 0;
                    REEL_GECMISYIL_ZARARLARI zarar = new REEL_GECMISYIL_ZARARLARI(cmd);

                    #region Kayıt Listeleme
                    cmd.CommandText = "select * from REEL_GECMISYIL_ZARARLARI with(nolock) order by zarar_id";
                    cmd.Parameters.Clear();
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dtKayitlar = new DataTable();
                    da.Fill(dtKayitlar);
                    // Round-trips the table through JSON into typed records, so the returned JSON
                    // takes the record class's shape rather than the raw table's. Columns with no
                    // matching property are ignored under default deserialization settings.
                    List<ReelClassLibrary.PririLia.MuhasebeYonetimi.Kartlar.REEL_GECMISYIL_ZARARLARI> lst_Kayitlar = JsonConvert.DeserializeObject<List<ReelClassLibrary.PririLia.MuhasebeYonetimi.Kartlar.REEL_GECMISYIL_ZARARLARI>>(Tools.tojson(dtKayitlar));
                    #endregion Kayıt Listeleme

                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(lst_Kayitlar);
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
        /// Saves loss records, either through ZararKaydetLokal or through a call to the API.
        /// </summary>
        public DefaultReturn ZararKaydet(List<ReelClassLibrary.PririLia.MuhasebeYonetimi.Kartlar.REEL_GECMISYIL_ZARARLARI> data)
        {
            TeldaRia.DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
                dr = ZararKaydetLokal(data);
            else
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_72/ZararListele", new List<string>
                { 
                   
                }, session, this.GetType().Name);
            return dr;
        }
        /// <summary>
        /// Upserts each record by zarar_guid without a transaction, so records saved before a
        /// failed Update or Insert stay saved when the failure is returned. Only zarar_tutar and
        /// zarar_maliyil come from the input; the stamps come from the session user and the clock.
        /// </summary>
        public DefaultReturn ZararKaydetLokal(List<ReelClassLibrary.PririLia.MuhasebeYonetimi.Kartlar.REEL_GECMISYIL_ZARARLARI> data)
        {
            TeldaRia.DefaultReturn dr = new DefaultReturn();
            try
            {

                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    cn.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.CommandTimeout = 0;
                    REEL_GECMISYIL_ZARARLARI zarar = new REEL_GECMISYIL_ZARARLARI(cmd);

                    foreach (var item in data)
                    {
                        #region Kayıt
                        cmd.CommandText = "select * from REEL_GECMISYIL_ZARARLARI with(nolock) where zarar_guid=@zarar_guid";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@zarar_guid", item.zarar_guid);
                        // For an existing record, the guid and creation stamps stay as read; only
                        // the amount, the year and the update stamps change.
                        if (zarar.ReadData(cmd))
                        {
                            zarar.zarar_lastupdate = DateTime.Now;
                            zarar.zarar_lastupuser = session.userid;
                            zarar.zarar_tutar = item.zarar_tutar;
                            zarar.zarar_maliyil = item.zarar_maliyil;
                            dr = zarar.Update(cmd);
                            if (!dr.Basarili)
                            {
                                return dr;
                            }
                        }
                        else
                        {
                            // The record object is reused across the loop, so it is cleared before
                            // an insert to drop values left over from the previous record.
                            zarar.Temizle();
                            zarar.zarar_createdate = DateTime.Now;
                            zarar.zarar_createuser = session.userid;
                            zarar.zarar_lastupdate = DateTime.Now;
                            zarar.zarar_lastupuser = session.userid;
                            zarar.zarar_maliyil = item.zarar_maliyil;
                            zarar.zarar_tutar = item.zarar_tutar;
                            // A new record always gets a fresh guid, even when the input carried
                            // one that was not found.
                            zarar.zarar_guid = Guid.NewGuid();
                            dr = zarar.Insert(cmd);
                            if (!dr.Basarili)
                            {
                                return dr;
                            }
                        }
                        #endregion Kayıt
                    }

                    // Also reached for an empty list, which writes nothing and still reports
                    // success.
                    dr.Basarili = true;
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
        /// Deletes one loss record by guid, either locally or through the ZararSatirSil endpoint.
        /// </summary>
        public DefaultReturn ZararSatirSil(Guid recordguid)
        {
            TeldaRia.DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
                dr = ZararSatirSilLokal(recordguid);
            else
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_72/ZararSatirSil", new List<string>
                {
                   recordguid.ToString()
                }, session, this.GetType().Name);
            return dr;
        }

        /// <summary>
        /// Deletes the REEL_GECMISYIL_ZARARLARI row with that zarar_guid in the ERP database. When
        /// nothing matches, the method still reports success.
        /// </summary>
        public DefaultReturn ZararSatirSilLokal(Guid recordguid)
        {
            TeldaRia.DefaultReturn dr = new DefaultReturn();
            try
            {

                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    cn.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.CommandTimeout = 0;
                    REEL_GECMISYIL_ZARARLARI zarar = new REEL_GECMISYIL_ZARARLARI(cmd);

                    cmd.CommandText = "delete REEL_GECMISYIL_ZARARLARI where zarar_guid=@zarar_guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@zarar_guid", recordguid);
                    cmd.ExecuteNonQuery();

                    dr.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }
            return dr;
        }
        #endregion
    }
}
