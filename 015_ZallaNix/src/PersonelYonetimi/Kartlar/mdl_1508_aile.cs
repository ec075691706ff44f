/*
 * Manages the family members attached to a personnel record: listing them for one person, loading
 * one member and saving one. Each public method uses the session's localdencalis flag to choose
 * between its *Lokal counterpart against SQL Server and a remote API call. Listing and saving
 * first confirm that the owning person exists in PersonelTanimlari before touching
 * PersonelAileBireyleri; loading a single member does not. Results come back as JSON or error text
 * in a DefaultReturn. Two classes named PersonelAileBireyleri are used: the DalleDex one performs
 * table reads and writes, and the ReelClassLibrary one carries the incoming data.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using ReelClassLibrary.Evvavo.Personel.Kartlar;
using ZallaNix.OrtakTanimlar;
using DalleDex.PersonelYonetimi.Kartlar;
using TeldaRia;
using TeldaRia.Utilities;

#endregion

namespace ZallaNix.PersonelYonetimi.Kartlar
{
    public class mdl_1508_aile : BaseModel
    {
        /// <summary>
        /// The o and session members used below come from BaseModel through this constructor.
        /// </summary>
        public mdl_1508_aile(Oturum o, SessionUser session) : base(o, session)
        {

        }

        /// <summary>
        /// The remote branch sends no arguments, so personelID is used only on the local path.
        /// </summary>
        public DefaultReturn Arama(int personelID)
        {
            var d = new DefaultReturn();

            if (o.session.localdencalis.getbool())
            {
                d = AramaLokal(personelID);
            }
            else
            {
                var r = new List<string>();
                d = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_20_konsinyesevkirsaliyesi/EvrakSiraNoAl", r, session, GetType().ToString());
            }

            return d;
        }

        /// <summary>
        /// Returns one person's family members as JSON (Kayıt ID, Adı, Soyadı), ordered by
        /// AileBireyID, after confirming the person exists. An unknown personelID gives Basarili
        /// false with a not-read message, while a known person with no members gives an empty table
        /// with success.
        /// </summary>
        public DefaultReturn AramaLokal(int personelID)
        {
            var d = new DefaultReturn();

            try
            {
                using (var con = new SqlConnection(o.connectionstring))
                {
                    con.Open();

                    var com = con.CreateCommand();
                    com.Connection.ChangeDatabase(o.session.masterdb);

                    var a = new DalleDex.PersonelYonetimi.Kartlar.PersonelAileBireyleri(com);
                    var p = new PersonelTanimlari(com);

                    com.CommandText = "select * from PersonelTanimlari with(nolock) where PersonelID=@PersonelID";
                    com.Parameters.Clear();
                    com.Parameters.AddWithValue("@PersonelID", personelID);
                    if (!p.ReadData(com))
                    {
                        d.Basarili = false;
                        d.Sonuc = "Personel Bilgisi Okunamadı!";
                        return d;
                    }

                    // com still holds the parameter from the person lookup, so it is cleared and
                    // @PersonelID is bound again.
                    com.CommandText = "select AileBireyID as [Kayıt ID], Adi as [Adı], Soyadi as [Soyadı] from PersonelAileBireyleri with(nolock) where PersonelID=@PersonelID order by AileBireyID";
                    com.Parameters.Clear();
                    com.Parameters.AddWithValue("@PersonelID", personelID);

                    var da = new SqlDataAdapter(com);
                    var dt = new DataTable();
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
        /// The remote branch sends no arguments, so aileBireyID is used only on the local path.
        /// </summary>
        public DefaultReturn Listele(int aileBireyID)
        {
            var d = new DefaultReturn();

            if (o.session.localdencalis.getbool())
            {
                d = ListeleLokal(aileBireyID);
            }
            else
            {
                var r = new List<string>();
                d = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_20_konsinyesevkirsaliyesi/EvrakSiraNoAl", r, session, GetType().ToString());
            }

            return d;
        }

        /// <summary>
        /// Loads one member by AileBireyID and returns the whole helper object serialized into
        /// Sonuc, with no check on the owning person.
        /// </summary>
        public DefaultReturn ListeleLokal(int aileBireyID)
        {
            var d = new DefaultReturn();
            try
            {
                using (var con = new SqlConnection(o.connectionstring))
                {
                    con.Open();

                    var com = con.CreateCommand();
                    com.Connection.ChangeDatabase(o.session.masterdb);

                    // A timeout of zero removes the time limit on this query.
                    com.CommandTimeout = 0;

                    var a = new DalleDex.PersonelYonetimi.Kartlar.PersonelAileBireyleri(com);

                    com.CommandText = "select * from PersonelAileBireyleri with(nolock) where AileBireyID=@AileBireyID";
                    com.Parameters.Clear();
                    com.Parameters.AddWithValue("@AileBireyID", aileBireyID);
                    if (a.ReadData(com))
                    {
                        d.Basarili = true;
                        d.Sonuc = a.tojson();
                    }
                    else
                    {
                        d.Basarili = false;
                        d.Sonuc = "Kayıt Bilgisi Okunamadı!";
                    }
                }
            }
            catch (Exception ex)
            {
                d.Basarili = false;
                d.Sonuc = ex.ToString();
            }

            return d;
        }

        public DefaultReturn Kaydet(ReelClassLibrary.Evvavo.Personel.Kartlar.PersonelAileBireyleri evrak)
        {
            var d = new DefaultReturn();

            if (o.session.localdencalis.getbool())
            {
                d = KaydetLokal(evrak);
            }
            else
            {
                var r = new List<string>();
                d = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_20_konsinyesevkirsaliyesi/EvrakSiraNoAl", r, session, GetType().ToString());
            }

            return d;
        }

        /// <summary>
        /// Upserts one family member. The owning person must exist, and this is checked before any
        /// transaction opens. The member is then updated when AileBireyID matches a row and
        /// inserted otherwise. A failed write rolls back and returns the helper's result unchanged.
        /// </summary>
        public DefaultReturn KaydetLokal(ReelClassLibrary.Evvavo.Personel.Kartlar.PersonelAileBireyleri evrak)
        {
            var d = new DefaultReturn();

            try
            {
                using (var con = new SqlConnection(o.connectionstring))
                {
                    con.Open();

                    var com = con.CreateCommand();
                    com.Connection.ChangeDatabase(o.session.masterdb);

                    var a = new DalleDex.PersonelYonetimi.Kartlar.PersonelAileBireyleri(com);
                    var p = new PersonelTanimlari(com);

                    com.CommandText = "select * from PersonelTanimlari with(nolock) where PersonelID=@PersonelID";
                    com.Parameters.Clear();
                    com.Parameters.AddWithValue("@PersonelID", evrak.PersonelID);
                    if (!p.ReadData(com))
                    {
                        d.Basarili = false;
                        d.Sonuc = "Personel Bilgisi Okunamadı!";
                        return d;
                    }

                    // The transaction starts only after the person check, so that early return
                    // leaves nothing to roll back. com is enlisted so the member select and write
                    // both run inside it.
                    var tr = con.BeginTransaction();
                    com.Transaction = tr;

                    com.CommandText = "select * from PersonelAileBireyleri with(nolock) where AileBireyID=@AileBireyID";
                    com.Parameters.Clear();
                    com.Parameters.AddWithValue("@AileBireyID", evrak.AileBireyID);
                    if (a.ReadData(com))
                    {
                        a.LastModifiedBy = o.session.userid;
                        a.LastModifiedDate = DateTime.Now;
                        // Updating also rewrites PersonelID, which moves the member to whichever
                        // person evrak names.
                        a.PersonelID = evrak.PersonelID;
                        a.Adi = evrak.Adi;
                        a.Soyadi = evrak.Soyadi;
                        a.TCNo = evrak.TCNo;
                        a.YakinlikDerecesi = evrak.YakinlikDerecesi;
                        a.Cinsiyet = evrak.Cinsiyet;
                        a.DogumTarihi = evrak.DogumTarihi;
                        a.DogumYeri = evrak.DogumYeri;
                        a.IsDurumu = evrak.IsDurumu;
                        a.AgiyeTabii = evrak.AgiyeTabii;

                        d = a.Update(com);
                        if (!d.Basarili)
                        {
                            tr.Rollback();
                            return d;
                        }
                    }
                    else
                    {
                        // The insert branch stamps both the created and the modified fields with
                        // the current user and time.
                        a.CreatedBy = o.session.userid;
                        a.CreatedDate = DateTime.Now;
                        a.LastModifiedBy = o.session.userid;
                        a.LastModifiedDate = DateTime.Now;
                        a.PersonelID = evrak.PersonelID;
                        a.Adi = evrak.Adi;
                        a.Soyadi = evrak.Soyadi;
                        a.TCNo = evrak.TCNo;
                        a.YakinlikDerecesi = evrak.YakinlikDerecesi;
                        a.Cinsiyet = evrak.Cinsiyet;
                        a.DogumTarihi = evrak.DogumTarihi;
                        a.DogumYeri = evrak.DogumYeri;
                        a.IsDurumu = evrak.IsDurumu;
                        a.AgiyeTabii = evrak.AgiyeTabii;

                        d = a.Insert(com);
                        if (!d.Basarili)
                        {
                            tr.Rollback();
                            return d;
                        }
                    }
                    // After the commit, d is the Update or Insert result with Basarili set true,
                    // so its Sonuc passes back whatever that call returned.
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
    }
}
