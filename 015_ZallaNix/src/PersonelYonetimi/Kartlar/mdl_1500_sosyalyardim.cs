/*
 * Keeps the social aid list (SosyalYardimlar) in the master database. Constructing the model seeds
 * five fixed entries from SosyalYardimListesi, and inserts only those whose ID lookup finds no
 * row. Arama and Kaydet choose a path from session.localdencalis. When it is true they run the
 * local SQL methods, which open their own connection, switch to the master database and report
 * through a DefaultReturn (Basarili plus JSON or error text in Sonuc). Otherwise they call the
 * remote API.
 */
using ReelClassLibrary.Evvavo.Personel.Kartlar;
using ZallaNix.OrtakTanimlar;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace ZallaNix.PersonelYonetimi.Kartlar
{
    public class mdl_1500_sosyalyardim : BaseModel
    {
        /// <summary>
        /// Seeding runs on every construction, so creating this model costs a connection and up to
        /// five lookups before any other method can be called.
        /// </summary>
        public mdl_1500_sosyalyardim(Oturum o, SessionUser session) : base(o, session)
        {
            CreateSosyalYardim();
        }

        /// <summary>
        /// Builds the seed list in memory with IDs 1 to 5, each paired with a display name, and
        /// reads nothing from the database. A new SosyalYardimlar is created before each Add so
        /// that every list entry is a separate object.
        /// </summary>
        public List<SosyalYardimlar> SosyalYardimListesi()
        {
            List<SosyalYardimlar> listSosyalYardimlar = new List<SosyalYardimlar>();

            SosyalYardimlar sosyalYardim = new SosyalYardimlar();

            sosyalYardim.SosyalYardimID = 1;
            sosyalYardim.SosyalYardimAdi = "6 Yaşındak Küçük Çocuk Yardımı";
            listSosyalYardimlar.Add(sosyalYardim);

            sosyalYardim = new SosyalYardimlar();
            sosyalYardim.SosyalYardimID = 2;
            sosyalYardim.SosyalYardimAdi = "6 Yaşındak Büyük Çocuk Yardımı";
            listSosyalYardimlar.Add(sosyalYardim);

            sosyalYardim = new SosyalYardimlar();
            sosyalYardim.SosyalYardimID = 3;
            sosyalYardim.SosyalYardimAdi = "Aile Yardımı";
            listSosyalYardimlar.Add(sosyalYardim);

            sosyalYardim = new SosyalYardimlar();
            sosyalYardim.SosyalYardimID = 4;
            sosyalYardim.SosyalYardimAdi = "Eğitim Hizmet Tazminatı";
            listSosyalYardimlar.Add(sosyalYardim);

            sosyalYardim = new SosyalYardimlar();
            sosyalYardim.SosyalYardimID = 5;
            sosyalYardim.SosyalYardimAdi = "Eğitim Öğretim Hazırlık Ödeneği";
            listSosyalYardimlar.Add(sosyalYardim);

            return listSosyalYardimlar;
        }


        /// <summary>
        /// Inserts each seed entry that is missing. For every item it looks the row up by
        /// SosyalYardimAutoID and calls Insert only when ReadData reports no match, so existing
        /// rows keep their names and repeated runs add nothing. The catch block is empty, so an
        /// error stops the remaining seeds without reaching the constructor's caller.
        /// </summary>
        public void CreateSosyalYardim()
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {

                    conn.Open();

                    SqlCommand cmd = conn.CreateCommand();
                    // The command is bound to the master database before the data-access object is
                    // built from it.
                    cmd.Connection.ChangeDatabase(o.session.masterdb);

                    DalleDex.PersonelYonetimi.Kartlar.SosyalYardimlar sosyalyardimlar = new DalleDex.PersonelYonetimi.Kartlar.SosyalYardimlar(cmd);
                    // A CommandTimeout of 0 lets the SqlCommand wait without a time limit.
                    cmd.CommandTimeout = 0;


                    var listSosyalYardimlar = SosyalYardimListesi();

                    foreach (var item in listSosyalYardimlar)
                    {
                        // with(nolock) reads without taking shared locks, so this check can also
                        // see rows from uncommitted transactions.
                        cmd.CommandText = "select * from SosyalYardimlar with(nolock) where SosyalYardimAutoID=@SosyalYardimID";

                        // The same command is reused on every pass, so clearing is required.
                        // Without it, the second pass would carry a duplicate @SosyalYardimID
                        // parameter.
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@SosyalYardimID", item.SosyalYardimID);
                       
                        if (!sosyalyardimlar.ReadData(cmd))
                        {
                            // Seeded rows record user 1 and the current time as both the creation
                            // and the last-change stamps, rather than the session user.
                            sosyalyardimlar.CreatedBy = 1;
                            sosyalyardimlar.CreatedDate = DateTime.Now;
                            sosyalyardimlar.LastModifiedBy = 1;
                            sosyalyardimlar.LastModifiedDate = DateTime.Now;

                            sosyalyardimlar.SosyalYardimAdi = item.SosyalYardimAdi;
                            // The seed ID goes into SosyalYardimAutoID, the same column the lookup
                            // above filters on.
                            sosyalyardimlar.SosyalYardimAutoID = item.SosyalYardimID;

                            sosyalyardimlar.Insert(cmd);
                        }
                    }
               }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// When session.localdencalis is true this runs AramaLokal. Otherwise it makes the remote
        /// call with an empty argument list, tagged with this class's full type name.
        /// </summary>
        public DefaultReturn Arama()
        {
            DefaultReturn skt = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))//lokalden calisiyorsa. 
                skt = AramaLokal();
            else
                skt = StaticClasses.GetApiSonuc2($@"{session.apipath}apireel/api_20_konsinyesevkirsaliyesi/EvrakSiraNoAl"
                     , new List<string>(), session, this.GetType().ToString());
            return skt;
        }


        /// <summary>
        /// Returns every social aid row as JSON, sorted by SosyalYardimID, with the columns renamed
        /// to ID and a display header. On any exception Basarili is false and Sonuc holds the
        /// exception text instead of data.
        /// </summary>
        public DefaultReturn AramaLokal()
        {
            DefaultReturn skt = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {

                    conn.Open();

                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.masterdb);

                    DalleDex.PersonelYonetimi.Kartlar.SosyalYardimlar sosyalyardimlar = new DalleDex.PersonelYonetimi.Kartlar.SosyalYardimlar(cmd);
                    cmd.CommandTimeout = 0;

                    string sqltext = @"select SosyalYardimID AS [ID],SosyalYardimAdi AS [Sosyal Yardım Adı] from SosyalYardimlar with(nolock) order by SosyalYardimID";
                    cmd.CommandText = sqltext;
                    cmd.Parameters.Clear();

                    cmd.Parameters.AddWithValue("@userid", o.session.userid);

                    SqlDataAdapter da = new SqlDataAdapter(cmd);

                    DataTable dt = new DataTable();

                    da.Fill(dt);

                    skt.Basarili = true;
                    skt.Sonuc = Tools.tojson(dt);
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
        /// Uses the same local/remote switch as Arama. Only the local path uses the ID and name
        /// arguments.
        /// </summary>
        public DefaultReturn Kaydet(int sosyalYardimID,string sosyalYardimAdi)
        {
            DefaultReturn skt = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))//lokalden calisiyorsa. 
                skt = KaydetLokal(sosyalYardimID,sosyalYardimAdi);
            else
                skt = StaticClasses.GetApiSonuc2($@"{session.apipath}apireel/api_20_konsinyesevkirsaliyesi/EvrakSiraNoAl"
                     , new List<string>(), session, this.GetType().ToString());
            return skt;
        }

        /// <summary>
        /// Upserts one social aid by SosyalYardimID. If ReadData finds the row, its name and
        /// last-change stamp are updated; otherwise a new row is inserted with creation and change
        /// stamps from the session user. The Update or Insert result is returned as it is, so on
        /// success Sonuc holds whatever that call set. An exception yields Basarili false with the
        /// exception text.
        /// </summary>
        public DefaultReturn KaydetLokal(int sosyalYardimID, string sosyalYardimAdi)
        {
            DefaultReturn skt = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();

                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.masterdb);

                    DalleDex.PersonelYonetimi.Kartlar.SosyalYardimlar sosyalYardim = new DalleDex.PersonelYonetimi.Kartlar.SosyalYardimlar(cmd);
                    cmd.CommandTimeout = 0;

                    cmd.CommandText = "select * from SosyalYardimlar with(nolock) where SosyalYardimID=@SosyalYardimID";
                    cmd.Parameters.Clear();

                    cmd.Parameters.AddWithValue("@SosyalYardimID", sosyalYardimID);


                    if (sosyalYardim.ReadData(cmd))
                    {

                        sosyalYardim.LastModifiedBy = o.session.userid;
                        sosyalYardim.LastModifiedDate = DateTime.Now;
                        // Both branches store the argument after passing it through
                        // Tools.getstringtrimupper.
                        sosyalYardim.SosyalYardimAdi = Tools.getstringtrimupper(sosyalYardimAdi);

                        skt = sosyalYardim.Update(cmd);

                        if (!skt.Basarili)
                        {
                            return skt;
                        }

                    }
                    else
                    {

                        sosyalYardim.CreatedBy = o.session.userid;
                        sosyalYardim.CreatedDate = DateTime.Now;
                        sosyalYardim.LastModifiedBy = o.session.userid;
                        sosyalYardim.LastModifiedDate = DateTime.Now;
                        sosyalYardim.SosyalYardimAdi = Tools.getstringtrimupper(sosyalYardimAdi);

                        skt = sosyalYardim.Insert(cmd);

                        if (!skt.Basarili)
                        {
                            return skt;
                        }
                   }
                }
            }
            catch (Exception ex)
            {
                skt.Basarili = false;
                skt.Sonuc = ex.ToString();
            }
            return skt;
        }
    }
}
