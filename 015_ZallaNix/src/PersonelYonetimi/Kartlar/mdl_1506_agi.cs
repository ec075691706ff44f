/*
 * Keeps a fixed set of AGI definitions and dated sets of AGI amounts in SQL Server. Construction
 * seeds the AgiTanimlari table from the hard-coded list in AgiListesi, inserting only the IDs it
 * does not find. Each public operation (Arama, KayitIDGetir, Listele, Kaydet) checks the session's
 * localdencalis flag. When it is true, the operation runs its Lokal twin against the session's
 * master database; otherwise it delegates to a remote API call. The local methods report success,
 * or the exception text, through DefaultReturn, and saving writes a header with its detail rows
 * inside one transaction.
 */
using Newtonsoft.Json;
using ZallaNix.OrtakTanimlar;
using DalleDex.PersonelYonetimi.Kartlar;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.SqlClient;

namespace ZallaNix.PersonelYonetimi.Kartlar
{
    public class mdl_1506_agi : BaseModel
    {
        /// <summary>
        /// One seed definition produced by AgiListesi and copied into AgiTanimlari by CreateAgi.
        /// The three int codes are narrowed to byte with Tools.getbyte when stored.
        /// </summary>
        public class AGI
        {
            public int AgiID { get; set; }
            public string Aciklama { get; set; }
            public int MedeniDurum { get; set; }
            public int EsIsDurumu { get; set; }
            public int CocukSayisi { get; set; }
        }
        /// <summary>
        /// One grid row of an amount set, built by ListeleLokal and sent back inside Evrak to
        /// KaydetLokal. Both IDs and the description are marked non-editable, so Tutar is the only
        /// value meant to be entered. An AgiUcretDetayID of 0 means the row has no stored detail
        /// yet.
        /// </summary>
        public class Satir
        {
            [DisplayName("Agi Ücret Detay ID"), Editable(false), Display(Order = -1)]
            public int AgiUcretDetayID { get; set; }
            [DisplayName("Agi ID"), Editable(false), Display(Order = -1)]
            public int AgiID { get; set; }
            [DisplayName("AGİ Açıklama"), Editable(false)]
            public string AgiAciklama { get; set; }
            [DisplayName("Tutar")]
            public decimal Tutar { get; set; }
        }
        /// <summary>
        /// The document KaydetLokal saves: a header ID, its validity date and its rows. An
        /// AgiUcretID that matches no AgiUcretleri row makes KaydetLokal insert a new header
        /// instead of updating one.
        /// </summary>
        public class Evrak
        {
            public int AgiUcretID { get; set; }

            public DateTime GecerlilikTarihi { get; set; }

            public List<Satir> DataSource { get; set; }
        }
        /// <summary>
        /// Seeding runs on every construction, before any other method of the instance can be
        /// called.
        /// </summary>
        public mdl_1506_agi(Oturum o, SessionUser session) : base(o, session)
        {
            CreateAgi();
        }
        /// <summary>
        /// Inserts each AgiListesi entry whose ID is not yet in AgiTanimlari, so running it again
        /// on a seeded database adds nothing. Any exception is caught and discarded, so a failed
        /// seed never stops construction.
        /// </summary>
        public void CreateAgi()
        {
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand _command = con.CreateCommand();
                    // Switches to the session's master database so the seed lands there and not in
                    // the connection string's default database.
                    _command.Connection.ChangeDatabase(o.session.masterdb);

                    AgiTanimlari agiTanimlari = new AgiTanimlari(_command);
                    // A timeout of 0 lets the command run with no time limit.
                    _command.CommandTimeout = 0;
                    List<AGI> radios = AgiListesi();
                    foreach (AGI item in radios)
                    {
                        _command.CommandText = "select * from AgiTanimlari with(nolock) where AgiAutoID=@AgiAutoID";
                        _command.Parameters.Clear();
                        _command.Parameters.AddWithValue("@AgiAutoID", item.AgiID);
                        // ReadData returning false means no row has this AgiAutoID, and only then
                        // is a row inserted. The audit user is the fixed value 1, not the session
                        // user.
                        if (!agiTanimlari.ReadData(_command))
                        {
                            agiTanimlari.CreatedBy = 1;
                            agiTanimlari.CreatedDate = DateTime.Now;
                            agiTanimlari.LastModifiedBy = 1;
                            agiTanimlari.LastModifiedDate = DateTime.Now;
                            agiTanimlari.AgiAutoID = item.AgiID;
                            agiTanimlari.Aciklama = item.Aciklama;
                            agiTanimlari.MedeniDurum = Tools.getbyte(item.MedeniDurum);
                            agiTanimlari.EsIsDurumu = Tools.getbyte(item.EsIsDurumu);
                            agiTanimlari.CocukSayisi = Tools.getbyte(item.CocukSayisi);
                            agiTanimlari.Insert(_command);
                        }
                    }
                }

            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Builds 13 entries in a fixed order. ID 1 has MedeniDurum 1 and zeros for the other
        /// codes. IDs 2–7 have MedeniDurum 2 and EsIsDurumu 1, and IDs 8–13 have MedeniDurum 2 and
        /// EsIsDurumu 2. Within each of those two groups, CocukSayisi runs 0 to 5. For example, ID
        /// 10 is the third entry of the second group, so it carries MedeniDurum 2, EsIsDurumu 2 and
        /// CocukSayisi 2.
        /// </summary>
        public List<AGI> AgiListesi()
        {
            List<AGI> agiList = new List<AGI>();
            AGI agi = new AGI();
            agi.AgiID = 1;
            agi.Aciklama = "Bekar";
            agi.MedeniDurum = 1;
            agi.EsIsDurumu = 0;
            agi.CocukSayisi = 0;
            agiList.Add(agi);

            // The variable is reassigned to a fresh object before each Add; changing the same
            // instance instead would make every list item the same object.
            agi = new AGI();
            agi.AgiID = 2;
            agi.Aciklama = "Evli eşi çalışmayan";
            agi.MedeniDurum = 2;
            agi.EsIsDurumu = 1;
            agi.CocukSayisi = 0;
            agiList.Add(agi);

            agi = new AGI();
            agi.AgiID = 3;
            agi.Aciklama = "Evli eşi çalışmayan 1 çocuklu";
            agi.MedeniDurum = 2;
            agi.EsIsDurumu = 1;
            agi.CocukSayisi = 1;
            agiList.Add(agi);

            agi = new AGI();
            agi.AgiID = 4;
            agi.Aciklama = "Evli eşi çalışmayan 2 çocuklu";
            agi.MedeniDurum = 2;
            agi.EsIsDurumu = 1;
            agi.CocukSayisi = 2;
            agiList.Add(agi);

            agi = new AGI();
            agi.AgiID = 5;
            agi.Aciklama = "Evli eşi çalışmayan 3 çocuklu";
            agi.MedeniDurum = 2;
            agi.EsIsDurumu = 1;
            agi.CocukSayisi = 3;
            agiList.Add(agi);

            agi = new AGI();
            agi.AgiID = 6;
            agi.Aciklama = "Evli eşi çalışmayan 4 çocuklu";
            agi.MedeniDurum = 2;
            agi.EsIsDurumu = 1;
            agi.CocukSayisi = 4;
            agiList.Add(agi);

            agi = new AGI();
            agi.AgiID = 7;
            agi.Aciklama = "Evli eşi çalışmayan 5 çocuklu";
            agi.MedeniDurum = 2;
            agi.EsIsDurumu = 1;
            agi.CocukSayisi = 5;
            agiList.Add(agi);

            agi = new AGI();
            agi.AgiID = 8;
            agi.Aciklama = "Evli eşi çalışan";
            agi.MedeniDurum = 2;
            agi.EsIsDurumu = 2;
            agi.CocukSayisi = 0;
            agiList.Add(agi);

            agi = new AGI();
            agi.AgiID = 9;
            agi.Aciklama = "Evli eşi çalışan 1 çocuklu";
            agi.MedeniDurum = 2;
            agi.EsIsDurumu = 2;
            agi.CocukSayisi = 1;
            agiList.Add(agi);

            agi = new AGI();
            agi.AgiID = 10;
            agi.Aciklama = "Evli eşi çalışan 2 çocuklu";
            agi.MedeniDurum = 2;
            agi.EsIsDurumu = 2;
            agi.CocukSayisi = 2;
            agiList.Add(agi);

            agi = new AGI();
            agi.AgiID = 11;
            agi.Aciklama = "Evli eşi çalışan 3 çocuklu";
            agi.MedeniDurum = 2;
            agi.EsIsDurumu = 2;
            agi.CocukSayisi = 3;
            agiList.Add(agi);

            agi = new AGI();
            agi.AgiID = 12;
            agi.Aciklama = "Evli eşi çalışan 4 çocuklu";
            agi.MedeniDurum = 2;
            agi.EsIsDurumu = 2;
            agi.CocukSayisi = 4;
            agiList.Add(agi);

            agi = new AGI();
            agi.AgiID = 13;
            agi.Aciklama = "Evli eşi çalışan 5 çocuklu";
            agi.MedeniDurum = 2;
            agi.EsIsDurumu = 2;
            agi.CocukSayisi = 5;
            agiList.Add(agi);
            return agiList;
        }

        /// <summary>
        /// Lists the saved amount-set headers. In local mode this is AramaLokal. Otherwise it is
        /// the result of GetApiSonuc2 with the session's API path and an empty argument list.
        /// </summary>
        public DefaultReturn Arama()
        {
            DefaultReturn drn = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                drn = AramaLokal();
            }
            else
            {
                drn = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_20_konsinyesevkirsaliyesi/EvrakSiraNoAl", new List<string>(), session, this.GetType().ToString());
            }

            return drn;
        }

        /// <summary>
        /// Returns every AgiUcretleri header as JSON, newest validity date first. The columns are
        /// aliased to display captions, so callers receive the captions as the keys.
        /// </summary>
        public DefaultReturn AramaLokal()
        {
            DefaultReturn drn = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand _command = con.CreateCommand();
                    _command.Connection.ChangeDatabase(o.session.masterdb);

                    AgiUcretleri agiUcretleri = new AgiUcretleri(_command);

                    _command.CommandText = "select AgiUcretID as [Kayıt ID], GecerlilikTarihi as [Geçerlilik Tarihi] from AgiUcretleri with(nolock) order by GecerlilikTarihi desc";
                    _command.Parameters.Clear();
                    SqlDataAdapter adapter = new SqlDataAdapter(_command);
                    DataTable dt = new DataTable();
                    adapter.Fill(dt);

                    drn.Basarili = true;
                    drn.Sonuc = Tools.tojson(dt);
                }
            }
            catch (Exception ex)
            {
                // On failure, Sonuc carries the full exception text instead of JSON, so callers
                // must check Basarili before parsing.
                drn.Basarili = false;
                drn.Sonuc = ex.ToString();
            }
            return drn;
        }

        /// <summary>
        /// Finds the header ID for a validity date. It runs locally or remotely like the other
        /// public operations, and the remote call receives no arguments.
        /// </summary>
        public DefaultReturn KayitIDGetir(DateTime gecerlilikTarihi)
        {
            DefaultReturn drn = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                drn = KayitIDGetirLokal(gecerlilikTarihi);
            }
            else
            {
                drn = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_20_konsinyesevkirsaliyesi/EvrakSiraNoAl", new List<string>(), session, this.GetType().ToString());
            }

            return drn;
        }

        /// <summary>
        /// Looks up one header whose GecerlilikTarihi equals the given value exactly, time part
        /// included. Sonuc holds the ID as a string.
        /// </summary>
        public DefaultReturn KayitIDGetirLokal(DateTime gecerlilikTarihi)
        {
            DefaultReturn drn = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand _command = con.CreateCommand();
                    _command.Connection.ChangeDatabase(o.session.masterdb);

                    AgiUcretleri agiUcretleri = new AgiUcretleri(_command);

                    _command.CommandText = "select top 1 AgiUcretID from AgiUcretleri with(nolock) where GecerlilikTarihi=@GecerlilikTarihi";
                    _command.Parameters.Clear();
                    _command.Parameters.AddWithValue("@GecerlilikTarihi", gecerlilikTarihi);

                    drn.Basarili = true;
                    // With no matching row, ExecuteScalar returns null and the ToString call
                    // throws. The catch then overwrites Basarili with false and puts the exception
                    // text in Sonuc.
                    drn.Sonuc = _command.ExecuteScalar().ToString();
                }
            }
            catch (Exception ex)
            {
                drn.Basarili = false;
                drn.Sonuc = ex.ToString();
            }
            return drn;
        }

        /// <summary>
        /// Loads the rows of one amount set, or a blank template when the ID is 0. It dispatches
        /// the same way as Arama.
        /// </summary>
        public DefaultReturn Listele(int agiUcretID)
        {
            DefaultReturn drn = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                drn = ListeleLokal(agiUcretID);
            }
            else
            {
                drn = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_20_konsinyesevkirsaliyesi/EvrakSiraNoAl", new List<string>(), session, this.GetType().ToString());
            }

            return drn;
        }

        /// <summary>
        /// Returns one Satir per AgiTanimlari row, serialized as JSON, whether or not that
        /// definition has a stored amount.
        /// </summary>
        public DefaultReturn ListeleLokal(int agiUcretID)
        {
            DefaultReturn drn = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand _command = con.CreateCommand();
                    _command.Connection.ChangeDatabase(o.session.masterdb);

                    AgiUcretleri agiUcretleri = new AgiUcretleri(_command);
                    AgiUcretDetaylari agiUcretDetaylari = new AgiUcretDetaylari(_command);
                    _command.CommandTimeout = 0;
                    // ID 0 stands for a new set. Every definition comes back with AgiUcretDetayID
                    // 0 and Tutar 0, ordered by AgiID, so KaydetLokal will insert all of them.
                    if (agiUcretID == 0)
                    {
                        _command.CommandText = @"select 
0 AS AgiUcretDetayID
,AgiID
,Aciklama as AgiAciklama
,0 AS Tutar
from AgiTanimlari with(nolock)
order by AgiID";
                    }
                    else
                    {
                        // The LEFT JOIN keeps definitions that have no detail in this set. ISNULL
                        // turns their missing ID and amount into 0. Example: if set 5 has an
                        // amount only for AgiID 3, that row returns its real detail ID and Tutar,
                        // and every other definition returns 0 and 0.
                        _command.CommandText = @"select 
ISNULL(D.AgiUcretDetayID,0) AS AgiUcretDetayID
,A.AgiID
,A.Aciklama as AgiAciklama
,ISNULL(Tutar,0) AS Tutar
from AgiTanimlari A with(nolock) 
LEFT JOIN AgiUcretDetaylari D with(nolock) ON D.AgiID = A.AgiID and AgiUcretID=@AgiUcretID";
                    }

                    _command.Parameters.Clear();
                    // The parameter is added in both branches; only the joined query refers to it.
                    _command.Parameters.AddWithValue("@AgiUcretID", agiUcretID);
                    SqlDataAdapter adapter = new SqlDataAdapter(_command);
                    DataTable dt = new DataTable();
                    adapter.Fill(dt);
                    // Round-tripping the table through JSON into List<Satir> maps the columns by
                    // name onto Satir's properties, so the JSON returned has exactly Satir's
                    // shape.
                    List<Satir> list = JsonConvert.DeserializeObject<List<Satir>>(Tools.tojson(dt));
                    drn.Basarili = true;
                    drn.Sonuc = Tools.tojson(list);
                }
            }
            catch (Exception ex)
            {
                drn.Basarili = false;
                drn.Sonuc = ex.ToString();
            }
            return drn;
        }

        /// <summary>
        /// Saves a document. It dispatches the same way as the other operations; the remote call
        /// does not receive the evrak.
        /// </summary>
        public DefaultReturn Kaydet(Evrak evrak)
        {
            DefaultReturn drn = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                drn = KaydetLokal(evrak);
            }
            else
            {
                drn = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_20_konsinyesevkirsaliyesi/EvrakSiraNoAl", new List<string>(), session, this.GetType().ToString());
            }

            return drn;
        }

        /// <summary>
        /// Saves a header and its rows in one transaction. Every failed Update or Insert rolls back
        /// and returns that call's result at once.
        /// </summary>
        public DefaultReturn KaydetLokal(Evrak evrak)
        {
            DefaultReturn drn = new DefaultReturn();
            try
            {
                // An empty row list is rejected before any connection is opened. A null DataSource
                // throws here and is reported through the catch.
                if (evrak.DataSource.Count == 0)
                {
                    drn.Basarili = false;
                    drn.Sonuc = "Kayıt Edilecek Veri Bulunamadı!";
                    return drn;
                }
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand _command = con.CreateCommand();
                    _command.Connection.ChangeDatabase(o.session.masterdb);

                    AgiUcretleri agiUcretleri = new AgiUcretleri(_command);
                    AgiUcretDetaylari agiUcretDetaylari = new AgiUcretDetaylari(_command);

                    // The transaction is assigned to the shared command, so every later ReadData,
                    // Update and Insert issued through _command runs inside it.
                    SqlTransaction transaction = con.BeginTransaction();
                    _command.Transaction = transaction;

                    _command.CommandText = "select * from AgiUcretleri with(nolock) where AgiUcretID=@AgiUcretID";
                    _command.Parameters.Clear();
                    _command.Parameters.AddWithValue("@AgiUcretID", evrak.AgiUcretID);

                    // A header found by AgiUcretID takes the update path. Only the audit fields
                    // and GecerlilikTarihi change; its ID stays the one just read.
                    if (agiUcretleri.ReadData(_command))
                    {
                        agiUcretleri.LastModifiedBy = o.session.userid;
                        agiUcretleri.LastModifiedDate = DateTime.Now;
                        agiUcretleri.GecerlilikTarihi = evrak.GecerlilikTarihi;

                        drn = agiUcretleri.Update(_command);
                        if (!drn.Basarili)
                        {
                            transaction.Rollback();
                            return drn;
                        }

                        foreach (Satir item in evrak.DataSource)
                        {
                            _command.CommandText = "select * from AgiUcretDetaylari with(nolock) where AgiUcretDetayID=@AgiUcretDetayID";
                            _command.Parameters.Clear();
                            _command.Parameters.AddWithValue("@AgiUcretDetayID", item.AgiUcretDetayID);
                            // Each row is matched by AgiUcretDetayID. A row with ID 0, as produced
                            // by ListeleLokal, normally finds no detail and falls to the insert
                            // branch.
                            if (agiUcretDetaylari.ReadData(_command))
                            {
                                agiUcretDetaylari.LastModifiedDate = DateTime.Now;
                                // An existing detail only has its AgiID, Tutar and
                                // LastModifiedDate rewritten; its AgiUcretID link is left as read.
                                agiUcretDetaylari.AgiID = item.AgiID;
                                agiUcretDetaylari.Tutar = item.Tutar;
                                drn = agiUcretDetaylari.Update(_command);
                                if (!drn.Basarili)
                                {
                                    transaction.Rollback();
                                    return drn;
                                }
                            }
                            else
                            {
                                agiUcretDetaylari.CreatedBy = o.session.userid;
                                agiUcretDetaylari.CreatedDate = DateTime.Now;
                                agiUcretDetaylari.LastModifiedBy = o.session.userid;
                                agiUcretDetaylari.LastModifiedDate = DateTime.Now;
                                // New details in an existing set are linked to the header ID that
                                // ReadData loaded above.
                                agiUcretDetaylari.AgiUcretID = agiUcretleri.AgiUcretID;
                                agiUcretDetaylari.AgiID = item.AgiID;
                                agiUcretDetaylari.Tutar = item.Tutar;
                                drn = agiUcretDetaylari.Insert(_command);
                                if (!drn.Basarili)
                                {
                                    transaction.Rollback();
                                    return drn;
                                }
                            }
                        }
                    }
                    else
                    {
                        agiUcretleri.CreatedBy = o.session.userid;
                        agiUcretleri.CreatedDate = DateTime.Now;
                        agiUcretleri.LastModifiedBy = o.session.userid;
                        agiUcretleri.LastModifiedDate = DateTime.Now;
                        agiUcretleri.GecerlilikTarihi = evrak.GecerlilikTarihi;
                        // A new header is inserted first, because its generated ID is needed
                        // before any detail can be linked to it.
                        drn = agiUcretleri.Insert(_command);
                        if (!drn.Basarili)
                        {
                            transaction.Rollback();
                            return drn;
                        }
                        // Insert's Sonuc is parsed as the new header ID. Each following detail
                        // insert reuses it as AgiUcretID.
                        agiUcretleri.AgiUcretID = Tools.Tamsayi(drn.Sonuc);

                        // For a new header every row is inserted, with no lookup by
                        // AgiUcretDetayID. Saving the ID-0 template from ListeleLokal with 13
                        // definitions gives one header insert followed by 13 detail inserts.
                        foreach (Satir item in evrak.DataSource)
                        {
                            agiUcretDetaylari.CreatedBy = o.session.userid;
                            agiUcretDetaylari.CreatedDate = DateTime.Now;
                            agiUcretDetaylari.LastModifiedBy = o.session.userid;
                            agiUcretDetaylari.LastModifiedDate = DateTime.Now;
                            agiUcretDetaylari.AgiUcretID = agiUcretleri.AgiUcretID;
                            agiUcretDetaylari.AgiID = item.AgiID;
                            agiUcretDetaylari.Tutar = item.Tutar;
                            drn = agiUcretDetaylari.Insert(_command);
                            if (!drn.Basarili)
                            {
                                transaction.Rollback();
                                return drn;
                            }
                        }
                    }
                    // The commit is reached only when every Update and Insert above succeeded.
                    // Sonuc keeps the result of the last call, so callers should rely only on
                    // Basarili here.
                    transaction.Commit();
                    drn.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                // An exception after BeginTransaction reaches here without an explicit Rollback
                // call. The caller gets Basarili false and the exception text.
                drn.Basarili = false;
                drn.Sonuc = ex.ToString();
            }
            return drn;
        }
    }
}
