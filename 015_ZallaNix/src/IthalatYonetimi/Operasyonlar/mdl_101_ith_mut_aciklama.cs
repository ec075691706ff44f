/*
 * Loads the balances of import-related accounts for a date and shows each with its latest status
 * and note. It also saves user edits as new explanation records. ListeleLokal fills the instance
 * field _dt from the reelsp_101_listele procedure and caches every stored explanation in _dtack.
 * AciklamaDuzenle then copies the newest explanation for each account and currency onto the
 * matching row. Setting sondurum or sonaciklama on a Satir marks it changed, and KaydetLokal
 * inserts one explanation record for each changed row in a single transaction. Each public entry
 * point either runs locally or calls an api_101_ith_mut_aciklama endpoint, depending on the
 * session's localdencalis flag.
 */
using ZallaNix.OrtakTanimlar;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace ZallaNix.IthalatYonetimi.Operasyonlar
{
    public class mdl_101_ith_mut_aciklama : BaseModel
    {


        public mdl_101_ith_mut_aciklama(Oturum o, SessionUser session) : base(o, session)
        {

        }

        /// <summary>
        /// One balance row per account, currency and the other procedure columns. Assigning
        /// sondurum or sonaciklama sets degisti and stamps sonkullanici and sonaciklamatarihi with
        /// the current moment. That stamp is what KaydetLokal relies on to pick the rows it saves.
        /// </summary>
        public class Satir
        {
            [DisplayName("Cari Kod")]
            public string carikod { get; set; }
            [DisplayName("Cari Ünvan")]
            public string cariunvan { get; set; }
            [DisplayName("Sektör Kodu")]
            public string sektorkodu { get; set; }
            [DisplayName("Sektör Adı")]
            public string sektoradi { get; set; }
            [DisplayName("Döviz")]
            public string doviz { get; set; }
            [DisplayName("Bakiye")]
            public decimal bakiye { get; set; }
            [DisplayName("Bakiye Tarihi")]
            public DateTime bakiyetarihi { get; set; }
            private Durum _sondurum;
            [DisplayName("Son Durum")]
            public Durum sondurum
            {
                get
                {
                    return _sondurum;
                }
                // Any assignment, even of the same value, marks the row changed. The user stamp is
                // read from the static Oturum.o session, not from the model's own o.
                set
                {
                    _sondurum = value;
                    degisti = true;
                    sonkullanici = Oturum.o.session.erp.erpuserno.getstring();
                    sonaciklamatarihi = DateTime.Now;
                }
            }

            private string _sonaciklama;
            [DisplayName("Son Açıklama")]
            public string sonaciklama
            {
                get
                {
                    return _sonaciklama;
                }
                // Same marking as sondurum, but here the user stamp is Oturum.o.ToString().
                set
                {
                    _sonaciklama = value;
                    degisti = true;
                    sonkullanici = Oturum.o.ToString();
                    sonaciklamatarihi = DateTime.Now;

                }
            }
            [DisplayName("Son Kullanıcı")]
            public string sonkullanici{ get; set; }
            [DisplayName("Son Açıklama Tarihi")]
            public DateTime sonaciklamatarihi { get; set; }
            [DisplayName("Proje Kodu")]
            public string projekodu { get; set; }
            [DisplayName("Proje Adı")]
            public string projeadi { get; set; }
            [DisplayName("Stok Kodu")]
            public string stokkodu { get; set; }
            [DisplayName("Stok Adı")]
            public string stokadi { get; set; }
            [DisplayName("Transfer Tarihi")]
            public DateTime transfertarihi { get; set; }
            [DisplayName("Sorumluluk Merkezi Kodu")]
            public string srmmrkkodu { get; set; }
            [DisplayName("Sorumluluk Merkezi Adı")]
            public string srmmrkadi { get; set; }
            /// <summary>
            /// Hidden from property grids and bound columns by Browsable(false). KaydetLokal
            /// inserts only rows where this is true.
            /// </summary>
            [Browsable(false)]
            public bool degisti { get; set; }
        }
        /// <summary>
        /// One stored explanation record. Its property names match the column aliases in both
        /// explanation queries, so JSON mapping fills them by name.
        /// </summary>
        public class Aciklama
        {
            public int id { get; set; }
            public string durum { get; set; }
            public string aciklama { get; set; }
            public DateTime aciklamatarihi { get; set; }
            public string kullanici { get; set; }
            public decimal bakiye { get; set; }
            public DateTime bakiyetarihi { get; set; }
            public string carikod { get; set; }
            public string doviz { get; set; }
            public string durumkodu { get; set; }
        }
        /// <summary>
        /// A status choice. ToString returns the description, so bound controls show the text
        /// rather than the code.
        /// </summary>
        public class Durum
        {
            public string kod { get; set; }
            public string aciklama { get; set; }

            public override string ToString()
            {
                return aciklama;
            }
        }

        /// <summary>
        /// _dtack holds every explanation loaded by the last ListeleLokal call. _dt is only added
        /// to and never cleared, so it holds every balance row loaded by this instance.
        /// </summary>
        List<Aciklama> _dtack = new List<Aciklama>();
        BindingList<Satir> _dt = new BindingList<Satir>();

        public DefaultReturn Listele(DateTime tarih)
        {
            DefaultReturn r = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                r = ListeleLokal(tarih);
            }
            else
            {
                // The remote call sends the date serialized as JSON as its only argument.
                r = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_101_ith_mut_aciklama/Listele", new List<string>() { tarih.tojson() }, session, GetType().Name);
            }

            return r;
        }

        /// <summary>
        /// The order matters: balance rows go into _dt first, then the explanations are loaded,
        /// then AciklamaDuzenle merges them. Sonuc is the whole of _dt as JSON.
        /// </summary>
        public DefaultReturn ListeleLokal(DateTime tarih)
        {
            DefaultReturn r = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    cn.ChangeDatabase(o.session.erp.erpdbname);
                    var cmd = cn.CreateCommand();
                    cmd.CommandTimeout = 0;

                    var cari = new WelmeVia.MIKRO.Ortak.CARI_HESAPLAR();

                    cmd.CommandText = "exec reelsp_101_listele 1,@sontarih";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sontarih", tarih);
                    var da = new SqlDataAdapter(cmd);
                    var dt = new DataTable();
                    da.Fill(dt);

                    foreach (DataRow row in dt.Rows)
                    {
                        // bakiyetarihi is the requested date with its time stripped, not a value
                        // from the row. For example, 2 PM on a given day becomes midnight of that
                        // day.
                        _dt.Add(new Satir()
                        {
                            bakiye = Tools.getdeci(row["bakiye"]),
                            bakiyetarihi = tarih.Date,
                            carikod = Tools.getstring(row["cari_kod"]),
                            cariunvan = Tools.getstring(row["cari_unvan1"]),
                            doviz = Tools.getstring(row["doviz"]),
                            sektoradi = Tools.getstring(row["sktr_ismi"]),
                            sektorkodu = Tools.getstring(row["cari_sektor_kodu"]),
                            projekodu = Tools.getstring(row["cha_projekodu"]),
                            projeadi = Tools.getstring(row["pro_adi"]),
                            srmmrkkodu = Tools.getstring(row["cha_srmrkkodu"]),
                            srmmrkadi = Tools.getstring(row["som_isim"]),
                            transfertarihi = Tools.getdate(row["cha_tarihi"])

                        });
                    }

                    _dtack.Clear();
                    // Ordered by id ascending, so in AciklamaDuzenle the last match for an account
                    // and currency is the record with the highest id.
                    cmd.CommandText = "select i.id,m.aciklama as durum,i.aciklama,createdate as aciklamatarihi,dbo.mv4_kullaniciadi(createuser) as kullanici,bakiye,bakiyetarihi,carikod,doviz,m.kod as durumkodu" +
                        " from MV4_ITHALATACIKLAMALARI i with(nolock) " +
                        " left join MV4_MASTERGRUP m with(nolock) on m.kod=i.durumkodu order by id";
                    cmd.Parameters.Clear();
                    dt = new DataTable();
                    da = new SqlDataAdapter(cmd);
                    da.Fill(dt);

                    // Newtonsoft serializes a DataTable as an array of row objects keyed by column
                    // name, which is then read back as List<Aciklama>.
                    _dtack = Newtonsoft.Json.JsonConvert.DeserializeObject<List<Aciklama>>(Newtonsoft.Json.JsonConvert.SerializeObject(dt));
                    // Must follow both fills, since it reads _dt and _dtack together.
                    AciklamaDuzenle();

                    var model = Newtonsoft.Json.JsonConvert.DeserializeObject<List<Satir>>(dt.tojson());
                    r.Basarili = true;
                    r.Sonuc = _dt.tojson();

                }
            }
            catch (Exception ex)
            {
                r.Basarili = false;
                r.Sonuc = ex.ToString();
            }
           
            return r;
        }

        /// <summary>
        /// Example: if account X in USD has explanations with ids 4 and 9, the row for X/USD gets
        /// status, note, date and user from id 9. The property setters first stamp the current user
        /// and time and set degisti; the assignments after them overwrite those stamps with the
        /// stored values and clear degisti. That way a freshly loaded row is not saved again. Rows
        /// with no matching explanation keep null status and note.
        /// </summary>
        public void AciklamaDuzenle()
        {
            foreach (var item in _dt)
            {
                var aciklama = _dtack.Where(x => x.carikod == item.carikod && x.doviz == item.doviz).LastOrDefault();
                if (aciklama != null)
                {
                    item.sondurum = new Durum()
                    {
                        kod = aciklama.durumkodu,
                        aciklama = aciklama.durum
                    };
                    item.sonaciklama = aciklama.aciklama;
                    item.sonaciklamatarihi = aciklama.aciklamatarihi;
                    item.sonkullanici = aciklama.kullanici;
                    item.degisti = false;
                }
            }
        }

        /// <summary>
        /// Returns the explanation history of one account and currency, newest first, as a JSON
        /// table.
        /// </summary>
        public DefaultReturn AciklamaListele(string cari, string doviz)
        {
            DefaultReturn r = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                r = AciklamaListeleLokal(cari, doviz);
            }
            else
            {
                r = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_101_ith_mut_aciklama/aciklama", new List<string>() { "".tojson() }, session, GetType().Name);
            }

            return r;
        }
        public DefaultReturn AciklamaListeleLokal(string cari, string doviz)
        {
            DefaultReturn r = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    cn.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    var cmd = cn.CreateCommand();


                    cmd.CommandText = "select i.id,m.aciklama as durum,i.aciklama,createdate as aciklamatarihi,dbo.mv4_kullaniciadi(createuser) as kullanici,bakiye,bakiyetarihi,carikod,doviz,m.kod as durumkodu" +
                        " from MV4_ITHALATACIKLAMALARI i with(nolock) " +
                        " left join MV4_MASTERGRUP m with(nolock) on m.kod=i.durumkodu where carikod=@cari and doviz=@doviz order by id desc";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@cari", cari);
                    cmd.Parameters.AddWithValue("@doviz", doviz);
                    var dt = new DataTable();
                    var da = new SqlDataAdapter(cmd);
                    da.Fill(dt);

                    r.Basarili = true;
                    r.Sonuc = dt.tojson();

                }
            }
            catch (Exception ex)
            {
                r.Basarili = false;
                // Here the error is returned as the exception serialized to JSON rather than its
                // text.
                r.Sonuc = ex.tojson();
                return r;
            }
            return r;
        }



        public DefaultReturn AciklamaEkle()
        {
            DefaultReturn r = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    cn.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    var cmd = cn.CreateCommand();


                    // Unlike Global, this query also returns id and includes inactive entries,
                    // because it has no pasif filter.
                    cmd.CommandText = "select id,kod,aciklama from MV4_MASTERGRUP with(nolock) where gruptipi=160081";
                    cmd.Parameters.Clear();
                    var dt = new DataTable();
                    var da = new SqlDataAdapter(cmd);
                    da.Fill(dt);
                }
            }
            catch (Exception ex)
            {
                r.Basarili = false;
                r.Sonuc = ex.tojson();
                return r;
            }
            return r;
        }

        /// <summary>
        /// Returns the active status choices as kod and aciklama columns, the same shape as Durum,
        /// for filling a row's sondurum.
        /// </summary>
        public DefaultReturn Global()
        {
            DefaultReturn r = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    cn.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    var cmd = cn.CreateCommand();


                    cmd.CommandText = "select kod,aciklama from MV4_MASTERGRUP with(nolock) where gruptipi=160081 and pasif=0";
                    var dt = new DataTable();
                    var da = new SqlDataAdapter(cmd);
                    da.Fill(dt);

                    r.Basarili = true;
                    r.Sonuc = dt.tojson();
                    
                }
            }
            catch (Exception ex)
            {
                r.Basarili = false;
                r.Sonuc = ex.tojson();
                return r;
            }
            return r;
        }

        /// <summary>
        /// Inserts one explanation per changed row, using the row's current balance, date,
        /// currency, note and status. If any insert fails, the transaction is rolled back, so no
        /// rows from this call are kept. Rows with degisti false are skipped entirely.
        /// </summary>
        public DefaultReturn KaydetLokal(List<Satir> data)
        {
            DefaultReturn r = new DefaultReturn();
            try
            {

                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    cn.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    var cmd = cn.CreateCommand();
                    cmd.CommandTimeout = 0;

                    // The transaction uses the ReadUncommitted isolation level, and every insert
                    // below is enlisted in it.
                    var tran = cmd.Connection.BeginTransaction(System.Data.IsolationLevel.ReadUncommitted);
                    cmd.Transaction = tran;

                    foreach (var line in data)
                    {
                        if (line.degisti)
                        {
                            cmd.CommandText = @"INSERT INTO [dbo].[MV4_ITHALATACIKLAMALARI]
           ([carikod]
           ,[bakiyetarihi]
           ,[bakiye]
           ,[createuser]
           ,[mikrouser]
           ,[createdate]
           ,[aciklama]
           ,[doviz]
           ,[durumkodu])
     VALUES
           (@carikod
           ,@bakiyetarihi
           ,@bakiye
           ,@createuser
           ,@mikrouser
           ,@createdate
           ,@aciklama
           ,@doviz
           ,@durumkodu)
";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@carikod", line.carikod);
                            cmd.Parameters.AddWithValue("@bakiyetarihi", line.bakiyetarihi);
                            cmd.Parameters.AddWithValue("@bakiye", line.bakiye);
                            // Both user columns take the ERP user number from the model's session,
                            // and createdate is taken from this machine's clock.
                            cmd.Parameters.AddWithValue("@createuser", o.session.erp.erpuserno);
                            cmd.Parameters.AddWithValue("@mikrouser", o.session.erp.erpuserno);
                            cmd.Parameters.AddWithValue("@createdate", System.DateTime.Now);
                            cmd.Parameters.AddWithValue("@aciklama", line.sonaciklama.getstring());
                            cmd.Parameters.AddWithValue("@doviz", line.doviz);
                            // A changed row must have sondurum set, because its kod is read here
                            // directly.
                            cmd.Parameters.AddWithValue("@durumkodu", line.sondurum.kod);
                            try
                            {
                                cmd.ExecuteNonQuery();
                            }
                            catch (Exception ex)
                            {
                                tran.Rollback();
                                r.Basarili = false;
                                r.Sonuc = ex.ToString();
                                return r;
                            }
                        }
                    }
                    // If data is empty or no row is marked changed, an empty transaction is
                    // committed and the call reports success.
                    tran.Commit();
                    r.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                r.Basarili = false;
                r.Sonuc = ex.tojson();
                return r;
            }
            return r;
        }

        public DefaultReturn Kaydet(List<Satir> data)
        {
            DefaultReturn r = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                r = KaydetLokal(data);
            }
            else
            {
                r = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_101_ith_mut_aciklama/Kaydet", new List<string>() { "".tojson() }, session, GetType().Name);
            }

            return r;

        }
    }
}
