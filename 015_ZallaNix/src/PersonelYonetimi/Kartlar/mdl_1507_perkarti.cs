/*
 * Reads and writes personnel cards: a list of all staff, one person's details with their yearly
 * pay rows, and a save of both. Each public method checks the session flag localdencalis. When it
 * is true, the method runs its *Lokal counterpart against SQL Server. Otherwise it calls a remote
 * API through StaticClasses.GetApiSonuc2 with an empty argument list. The local methods open a
 * connection, switch to the session's master database and run every query through one SqlCommand,
 * on which the PersonelTanimlari and PersonelUcretleri helpers are built. Results come back in a
 * DefaultReturn, with Basarili for success and Sonuc for JSON text or an error message; Personel
 * and Maas are the shapes exchanged with the caller.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using ReelClassLibrary.ORTAK.ENUM;
using ZallaNix.OrtakTanimlar;
using DalleDex.PersonelYonetimi.Kartlar;
using DalleDex.Structure;
using TeldaRia;
using TeldaRia.Utilities;

#endregion

namespace ZallaNix.PersonelYonetimi.Kartlar
{
    public class mdl_1507_perkarti : BaseModel
    {
        /// <summary>
        /// The o and session members used by every method are not declared in this class, so they
        /// come from BaseModel through this constructor.
        /// </summary>
        public mdl_1507_perkarti(Oturum o, SessionUser session) : base(o, session)
        {

        }

        /// <summary>
        /// On the remote branch no arguments are sent, so the API receives nothing about the caller
        /// beyond the session object passed along.
        /// </summary>
        public DefaultReturn Arama()
        {
            var d = new DefaultReturn();

            if (o.session.localdencalis.getbool())
            {
                d = AramaLokal();
            }
            else
            {
                var r = new List<string>();
                d = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_20_konsinyesevkirsaliyesi/EvrakSiraNoAl", r, session, GetType().ToString());
            }

            return d;
        }

        /// <summary>
        /// Returns every personnel row as JSON with the columns ID, Kodu, Adı and Soyadı, ordered
        /// by PersonelID. An empty table still counts as success. Any exception, including a failed
        /// open, is caught, and its full text goes into Sonuc with Basarili false.
        /// </summary>
        public DefaultReturn AramaLokal()
        {
            var d = new DefaultReturn();

            try
            {
                using (var con = new SqlConnection(o.connectionstring))
                {
                    con.Open();

                    var com = con.CreateCommand();
                    // Switches the open connection to the master database named in the session, so
                    // the table names below resolve there rather than in the connection string's
                    // default catalog.
                    com.Connection.ChangeDatabase(o.session.masterdb);

                    var p = new PersonelTanimlari(com);

                    // A timeout of zero lets the query run with no time limit.
                    com.CommandTimeout = 0;
                    com.CommandText = "select PersonelID AS [ID], Kod AS [Kodu], Adi as [Adı],Soyadi as [Soyadı] from PersonelTanimlari with(nolock) order by PersonelID";
                    com.Parameters.Clear();
                    com.Parameters.AddWithValue("@userid", o.session.userid);

                    var da = new SqlDataAdapter(com);
                    var dt = new DataTable();
                    // The connection is already open, so the adapter fills dt and leaves the
                    // connection open for the using block to close.
                    da.Fill(dt);

                    d.Basarili = true;
                    d.Sonuc = dt.tojson();
                }
            }
            catch (Exception ex)
            {
                d.Basarili = false;
                d.Sonuc = ex.ToString();
            }

            return d;
        }

        /// <summary>
        /// Loads one person's card by PersonelID, choosing the local or remote path the same way
        /// Arama does.
        /// </summary>
        public DefaultReturn Listele(int personelID)
        {
            var d = new DefaultReturn();

            if (o.session.localdencalis.getbool())
            {
                d = ListeleLokal(personelID);
            }
            else
            {
                var r = new List<string>();
                d = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_20_konsinyesevkirsaliyesi/EvrakSiraNoAl", r, session, GetType().ToString());
            }

            return d;
        }

        /// <summary>
        /// Builds a Personel from the person's PersonelTanimlari row, then adds one Maas for each
        /// of that person's PersonelUcretleri rows, sorted by AkademikYil. If the person row is not
        /// found, it returns Basarili false with a not-read message and never queries pay rows. For
        /// example, a person with pay rows for two academic years comes back with two PersonelUcret
        /// entries in year order.
        /// </summary>
        public DefaultReturn ListeleLokal(int personelID)
        {
            var d = new DefaultReturn();
            try
            {
                var personel = new Personel();
                // The list starts empty, so a person with no pay rows serializes with an empty
                // PersonelUcret rather than a null one.
                personel.PersonelUcret = new List<Maas>();

                using (var con = new SqlConnection(o.connectionstring))
                {
                    con.Open();

                    var com = con.CreateCommand();
                    com.Connection.ChangeDatabase(o.session.masterdb);

                    // A timeout of zero removes the time limit on both queries below.
                    com.CommandTimeout = 0;

                    var p = new PersonelTanimlari(com);
                    var u = new PersonelUcretleri(com);

                    com.CommandText = "select * from PersonelTanimlari with(nolock) where PersonelID=@PersonelID";
                    com.Parameters.Clear();
                    com.Parameters.AddWithValue("@PersonelID", personelID);
                    // ReadData serves as a found or not-found test on the query set just before
                    // it, and on success p holds that row's values.
                    if (p.ReadData(com))
                    {
                        personel.PersonelID = p.PersonelID;
                        personel.Kodu = p.Kod;
                        personel.Adi = p.Adi;
                        personel.Soyadi = p.Soyadi;
                        personel.TCNo = p.TCNo;
                        // Departman is not read from the stored row; it is always returned as an
                        // empty string.
                        personel.Departman = string.Empty;
                        personel.Cinsiyet = p.Cinsiyet;
                        personel.DogumTarihi = p.DogumTarihi;
                        personel.DogumYeri = p.DogumYeri;
                        personel.SigortaGrubu = p.SigortaGrubu;
                        personel.SakatlikDerecesi = p.SakatlikDerecesi;
                        personel.MedeniDurumu = p.MedeniDurumu;

                        // ÜCRETLER //
                        com.CommandText = "select * from PersonelUcretleri with(nolock) where PersonelID=@PersonelID order by AkademikYil";
                        // The same command is reused, so its parameters are cleared before
                        // @PersonelID is bound again for the pay query.
                        com.Parameters.Clear();
                        com.Parameters.AddWithValue("@PersonelID", personelID);

                        var da = new SqlDataAdapter(com);
                        var dt = new DataTable();
                        da.Fill(dt);

                        // Each DataRow becomes one Maas. Integer columns are cast to the MebUnvani
                        // and EvetHayir enums, so a stored number outside those enums still passes
                        // through as an unnamed enum value.
                        for (var i = 0; i < dt.Rows.Count; i++)
                        {
                            var m = new Maas();
                            m.PersonelUcretID = dt.Rows[i]["PersonelUcretID"].Tamsayi();
                            m.AkademikYil = dt.Rows[i]["AkademikYil"].getstring();
                            m.SozBaslangic = dt.Rows[i]["SozlesmeBaslangic"].getdate();
                            m.SozBitis = dt.Rows[i]["SozlesmeBitis"].getdate();
                            m.KurumUnvani = dt.Rows[i]["KurumUnvani"].getstring();
                            m.MebUnvani = (MebUnvani)dt.Rows[i]["MebUnvani"].Tamsayi();
                            m.AnlasilanMaas = dt.Rows[i]["AnlasilanMaas"].getdeci();
                            m.SGKMaas = dt.Rows[i]["SGKMaas"].getdeci();
                            m.AGIDahilMi = (EvetHayir)dt.Rows[i]["AGIDahilMi"].Tamsayi();
                            m.EOHDahilMi = (EvetHayir)dt.Rows[i]["EOHDahilMi"].Tamsayi();
                            m.MebBaslangic = dt.Rows[i]["MebBaslangic"].getdate();
                            m.MebBitis = dt.Rows[i]["MebBitis"].getdate();
                            m.Maliyet = dt.Rows[i]["Maliyet"].getdeci();
                            m.KumulatifGV = dt.Rows[i]["KumulatifGV"].getdeci();
                            m.DersSaati = dt.Rows[i]["DersSaati"].Tamsayi();

                            personel.PersonelUcret.Add(m);
                        }
                    }
                    else
                    {
                        d.Basarili = false;
                        d.Sonuc = "Kayıt Bilgisi Okunamadı!";
                        // Returning here skips the success assignment after the using block.
                        return d;
                    }
                }

                d.Basarili = true;
                // The whole Personel, pay list included, is serialized into Sonuc.
                d.Sonuc = personel.tojson();
            }
            catch (Exception ex)
            {
                d.Basarili = false;
                d.Sonuc = ex.ToString();
            }

            return d;
        }

        /// <summary>
        /// Saves a Personel and its pay rows, choosing the local or remote path the same way Arama
        /// does.
        /// </summary>
        public DefaultReturn Kaydet(Personel personel)
        {
            var d = new DefaultReturn();

            if (o.session.localdencalis.getbool())
            {
                d = KaydetLokal(personel);
            }
            else
            {
                var r = new List<string>();
                d = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_20_konsinyesevkirsaliyesi/EvrakSiraNoAl", r, session, GetType().ToString());
            }

            return d;
        }

        /// <summary>
        /// Upserts the person and then each Maas inside one transaction. An existing PersonelID is
        /// updated; otherwise a new row is inserted and its key is taken from Insert's Sonuc. Each
        /// pay row is matched by PersonelUcretID and is likewise updated or inserted, and it is
        /// always linked to the saved person's ID. A failed Update or Insert rolls back and returns
        /// that failure; the commit happens only after every step succeeds.
        /// </summary>
        public DefaultReturn KaydetLokal(Personel personel)
        {
            var d = new DefaultReturn();

            try
            {
                using (var con = new SqlConnection(o.connectionstring))
                {
                    con.Open();

                    var com = con.CreateCommand();
                    com.Connection.ChangeDatabase(o.session.masterdb);

                    var p = new PersonelTanimlari(com);
                    var u = new PersonelUcretleri(com);

                    // This select is prepared before the transaction begins but runs only after
                    // com.Transaction is set. SQL Server requires any command on a connection with
                    // an open transaction to be enlisted in it.
                    com.CommandText = "select * from PersonelTanimlari with(nolock) where PersonelID=@PersonelID";
                    com.Parameters.Clear();
                    com.Parameters.AddWithValue("@PersonelID", personel.PersonelID);

                    var tr = con.BeginTransaction();
                    com.Transaction = tr;

                    // A found row takes the update path. The values loaded into p are overwritten
                    // with the caller's fields and a fresh modified stamp, and CreatedBy and
                    // CreatedDate are not touched.
                    if (p.ReadData(com))
                    {
                        p.LastModifiedBy = o.session.userid;
                        p.LastModifiedDate = DateTime.Now;
                        p.Kod = personel.Kodu;
                        p.Adi = personel.Adi;
                        p.Soyadi = personel.Soyadi;
                        p.TCNo = personel.TCNo;
                        p.Cinsiyet = personel.Cinsiyet;
                        p.DogumTarihi = personel.DogumTarihi;
                        p.DogumYeri = personel.DogumYeri;
                        p.SigortaGrubu = personel.SigortaGrubu;
                        p.SakatlikDerecesi = personel.SakatlikDerecesi;
                        p.MedeniDurumu = personel.MedeniDurumu;

                        d = p.Update(com);
                        if (!d.Basarili)
                        {
                            tr.Rollback();
                            return d;
                        }
                    }
                    else
                    {
                        // p is reset with Temizle before the insert fields are set. Both the
                        // created and the modified stamps get the same user and the current time.
                        p.Temizle();

                        p.CreatedBy = o.session.userid;
                        p.CreatedDate = DateTime.Now;
                        p.LastModifiedBy = o.session.userid;
                        p.LastModifiedDate = DateTime.Now;
                        p.Kod = personel.Kodu;
                        p.Adi = personel.Adi;
                        p.Soyadi = personel.Soyadi;
                        p.TCNo = personel.TCNo;
                        p.Cinsiyet = personel.Cinsiyet;
                        p.DogumTarihi = personel.DogumTarihi;
                        p.DogumYeri = personel.DogumYeri;
                        p.SigortaGrubu = personel.SigortaGrubu;
                        p.SakatlikDerecesi = personel.SakatlikDerecesi;
                        p.MedeniDurumu = personel.MedeniDurumu;

                        d = p.Insert(com);
                        if (!d.Basarili)
                        {
                            tr.Rollback();
                            return d;
                        }

                        // Insert reports the new key in Sonuc, and it is stored on p so the pay
                        // rows below link to the new person. For example, if Insert returns Sonuc
                        // "42", every pay row saved in the loop gets PersonelID 42.
                        p.PersonelID = d.Sonuc.Tamsayi();
                    }

                    // PersonelUcret must not be null; a null list throws here, and the catch
                    // reports it with Basarili false.
                    foreach (var m in personel.PersonelUcret)
                    {
                        com.CommandText = "select * from PersonelUcretleri with(nolock) where PersonelUcretID=@PersonelUcretID";
                        com.Parameters.Clear();
                        com.Parameters.AddWithValue("@PersonelUcretID", m.PersonelUcretID);

                        // Any PersonelUcretID with no matching row takes the insert branch.
                        if (u.ReadData(com))
                        {
                            u.LastModifiedBy = o.session.userid;
                            u.LastModifiedDate = DateTime.Now;
                            // Setting PersonelID on update also reassigns an existing pay row to
                            // this person if its ID belonged to someone else.
                            u.PersonelID = p.PersonelID;
                            u.AkademikYil = m.AkademikYil.getstring();
                            u.SozlesmeBaslangic = m.SozBaslangic.getdate();
                            u.SozlesmeBitis = m.SozBitis.getdate();
                            u.KurumUnvani = m.KurumUnvani.getstringtrimupper();
                            // MebUnvani is stored as its numeric value narrowed to a byte,
                            // matching the integer-to-enum cast used when the row is read back.
                            u.MebUnvani = (byte)m.MebUnvani.Tamsayi();
                            u.AnlasilanMaas = m.AnlasilanMaas.getdeci();
                            u.SGKMaas = m.SGKMaas.getdeci();
                            u.AGIDahilMi = m.AGIDahilMi.getbyte();
                            u.EOHDahilMi = m.EOHDahilMi.getbyte();
                            u.MebBaslangic = m.MebBaslangic.getdate();
                            u.MebBitis = m.MebBitis.getdate();
                            u.Maliyet = m.Maliyet.getdeci();
                            u.KumulatifGV = m.KumulatifGV.getdeci();
                            u.DersSaati = m.DersSaati.Tamsayi();

                            d = u.Update(com);
                            if (!d.Basarili)
                            {
                                tr.Rollback();
                                return d;
                            }
                        }
                        else
                        {
                            // u is one object reused for every iteration, and Temizle is called on
                            // it before the insert values for this Maas are set.
                            u.Temizle();

                            u.CreatedBy = o.session.userid;
                            u.CreatedDate = DateTime.Now;
                            u.LastModifiedBy = o.session.userid;
                            u.LastModifiedDate = DateTime.Now;
                            u.PersonelID = p.PersonelID;
                            u.AkademikYil = m.AkademikYil.getstring();
                            u.SozlesmeBaslangic = m.SozBaslangic.getdate();
                            u.SozlesmeBitis = m.SozBitis.getdate();
                            u.KurumUnvani = m.KurumUnvani.getstringtrimupper();
                            u.MebUnvani = (byte)m.MebUnvani.Tamsayi();
                            u.AnlasilanMaas = m.AnlasilanMaas.getdeci();
                            u.SGKMaas = m.SGKMaas.getdeci();
                            u.AGIDahilMi = m.AGIDahilMi.getbyte();
                            u.EOHDahilMi = m.EOHDahilMi.getbyte();
                            u.MebBaslangic = m.MebBaslangic.getdate();
                            u.MebBitis = m.MebBitis.getdate();
                            u.Maliyet = m.Maliyet.getdeci();
                            u.KumulatifGV = m.KumulatifGV.getdeci();
                            u.DersSaati = m.DersSaati.Tamsayi();

                            d = u.Insert(com);
                            if (!d.Basarili)
                            {
                                tr.Rollback();
                                return d;
                            }
                        }
                    }

                    // The commit runs only after the last pay row. d then holds the last Update or
                    // Insert result with Basarili forced true. Its Sonuc comes from that final
                    // call, or from the person save when the list is empty.
                    tr.Commit();
                    d.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                d.Basarili = false;
                d.Sonuc = ex.ToString();
            }

            return d;
        }

        /// <summary>
        /// Card data returned by ListeleLokal and accepted by KaydetLokal; Departman is sent out
        /// but never saved.
        /// </summary>
        public class Personel
        {
            public int PersonelID { get; set; }
            public string Kodu { get; set; }
            public string Adi { get; set; }
            public string Soyadi { get; set; }
            public string TCNo { get; set; }
            public string Departman { get; set; }
            public byte Cinsiyet { get; set; }
            public DateTime DogumTarihi { get; set; }
            public string DogumYeri { get; set; }
            public byte SigortaGrubu { get; set; }
            public byte SakatlikDerecesi { get; set; }
            public byte MedeniDurumu { get; set; }
            /// <summary>
            /// One Maas per pay row. KaydetLokal iterates this list, so it must be non-null when
            /// saving.
            /// </summary>
            public List<Maas> PersonelUcret { get; set; }
        }

        /// <summary>
        /// One pay row. The DisplayName, Display and DisplayFormat attributes give grid captions,
        /// column order and formats.
        /// </summary>
        public class Maas
        {
            /// <summary>
            /// Order -1 is the only explicit order here, placing this key ahead of the other
            /// columns, and Editable(false) keeps it read-only.
            /// </summary>
            [DisplayName("Kayıt No")]
            [Display(Order = -1)]
            [Editable(false)]
            public int PersonelUcretID { get; set; }

            [DisplayName("Akademik Yıl")]
            public string AkademikYil { get; set; }

            [DisplayName("Sözleşme Başlangıç")]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            public DateTime SozBaslangic { get; set; }

            [DisplayName("Sözleşme Bitiş")]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            public DateTime SozBitis { get; set; }

            [DisplayName("Kurum Ünvanı")]
            public string KurumUnvani { get; set; }

            [DisplayName("MEB Ünvanı")]
            public MebUnvani MebUnvani { get; set; }

            /// <summary>
            /// N2 shows two decimal places with group separators, and N0 below shows whole numbers.
            /// </summary>
            [DisplayName("Anlaşılan Maaş")]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal AnlasilanMaas { get; set; }

            [DisplayName("Ders Saati")]
            [DisplayFormat(DataFormatString = "N0")]
            public int DersSaati { get; set; }

            [DisplayName("SGK Maaş")]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal SGKMaas { get; set; }

            [DisplayName("AGİ Dahil Mi?")]
            public EvetHayir AGIDahilMi { get; set; }

            [DisplayName("EÖH Dahil Mi?")]
            public EvetHayir EOHDahilMi { get; set; }

            [DisplayName("MEB Başlangıç")]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            public DateTime MebBaslangic { get; set; }

            [DisplayName("MEB Bitiş")]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            public DateTime MebBitis { get; set; }

            [DisplayName("Maliyet")]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal Maliyet { get; set; }

            [DisplayName("Kümülatif GV")]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal KumulatifGV { get; set; }
        }
    }
}
