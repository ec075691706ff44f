/*
 * Manages account-plan groups and their detail rows: creating or renaming a group, adding account
 * rows to it, listing, searching and deleting them. Each operation comes as a pair. A dispatcher
 * calls the matching Lokal method when the session's localdencalis flag is set, and otherwise
 * forwards the call to an api_218 endpoint through StaticClasses.GetApiSonuc2. Each Lokal method
 * opens its own connection, switches to the session's ERP database and reports through a
 * DefaultReturn. Basarili holds the outcome, and Sonuc carries JSON, a message, a group id or
 * exception text. Group rows live in REEL_GRUP_TANIMLARI and detail rows in REEL_GRUP_DETAYLARI,
 * linked by GrupId.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TeldaRia.Utilities;
using TeldaRia;
using ZallaNix.OrtakTanimlar;
using System.Data.SqlClient;
using System.Data;
using DalleDex.MuhasebeYonetimi.Kartlar;
using Newtonsoft.Json;
using System.Net.Http;
using System.Net.Http.Headers;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace ZallaNix.MuhasebeYonetimi.Kartlar
{

    public class mdl_218_HesapPlanGrupTanimi : BaseModel
    {
        /// <summary>
        /// Row shape for one account line in a group. ListeleLokal uses it to trim query results,
        /// and KaydetLokal reads it when saving rows.
        /// </summary>
        public class List
        {

            /// <summary>
            /// ID is the detail row's key. KaydetLokal treats ID 0 as a row not yet saved and
            /// inserts only those, so rows that already have an ID are left untouched on save.
            /// </summary>
            [DisplayName("ID")]
            [Display(Order = -1)]
            public int ID { get; set; }

            [DisplayName("Muhasebe Kodu")]
            public string MuhasebeKodu { get; set; }

            /// <summary>
            /// The property name uses the dotless "ı". When ListeleLokal deserializes its rows into
            /// this class, the result column has to match that spelling or this value stays null.
            /// </summary>
            [DisplayName("Muhasebe Hesap İsmi")]
            public string MuhasebeHesapAdı { get; set; }

            [DisplayName("Muhasebe Hesap Şirketi")]
            public string MuhasebeHesapSirketi { get; set; }

        }

        /// <summary>
        /// The base class receives both objects. This class reads the run-mode flag, user id,
        /// connection string and ERP database from o, and reads the remote API path from session.
        /// </summary>
        public mdl_218_HesapPlanGrupTanimi(Oturum o, SessionUser session)
            : base(o, session)
        {

        }

        /// <summary>
        /// Dispatcher for the account-group search. Every dispatcher below follows the same shape:
        /// local SQL when localdencalis is true, remote call otherwise, with the DefaultReturn
        /// passed through unchanged.
        /// </summary>
        public DefaultReturn HesapGruplariArama()
        {
            DefaultReturn ret = new DefaultReturn();

            // Tools.getbool turns the flag into a bool, so the value decides the route before any
            // connection is opened.
            if (Tools.getbool(o.session.localdencalis))
            {
                ret = HesapGruplariAramaLokal();
            }
            else
            {
                // The remote route sends no arguments. It passes the model's full type name,
                // presumably so the API layer can identify the caller.
                ret = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_218/HesapGruplariArama", new List<string>(), session, this.GetType().ToString());
            }
            return ret;
        }

        /// <summary>
        /// Runs the search procedure for the current user and returns every row as a JSON array in
        /// Sonuc.
        /// </summary>
        public DefaultReturn HesapGruplariAramaLokal()
        {
            DefaultReturn ret = new DefaultReturn();
            try
            {
                // A fresh connection per call; the using block closes it on both the success path
                // and the exception path.
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    // The connection string alone does not pick the ERP database. Switching here
                    // makes the procedure and tables resolve against the database named in the
                    // session.
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));

                    cmd.CommandText = "exec reelsp_218_HesapGruplariArama @userid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    DataTable dt = new DataTable();
                    // No CommandTimeout is set here, so the ADO.NET default of 30 seconds applies,
                    // unlike the methods below that set 0.
                    dt.Load(cmd.ExecuteReader());
                    ret.Basarili = true;
                    ret.Sonuc = dt.tojson();

                }
            }

            catch (Exception ex)
            {
                // Any failure, including a failed connect or database switch, is reported as
                // Basarili false with the full exception text in Sonuc rather than thrown.
                ret.Basarili = false;
                ret.Sonuc = ex.ToString();
            }

            return ret;
        }

        public DefaultReturn Gruplar()
        {
            DefaultReturn ret = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                ret = GruplarLokal();
            }
            else
            {
                ret = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_218/Gruplar", new List<string>(), session, this.GetType().ToString());
            }
            return ret;
        }

        /// <summary>
        /// Same flow as the search, but runs the group-list procedure for the current user and
        /// returns the raw rows as JSON.
        /// </summary>
        public DefaultReturn GruplarLokal()
        {
            DefaultReturn ret = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));

                    cmd.CommandText = "exec reelsp_218_Grublar @userid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    DataTable dt = new DataTable();
                    dt.Load(cmd.ExecuteReader());
                    ret.Basarili = true;
                    ret.Sonuc = dt.tojson();

                }
            }

            catch (Exception ex)
            {
                ret.Basarili = false;
                ret.Sonuc = ex.ToString();
            }

            return ret;
        }

        /// <summary>
        /// Lists the account rows of one group. The remote route sends the group code as its only
        /// argument, with null turned into a string by Tools.getstring.
        /// </summary>
        public DefaultReturn Listele(string GrupKodu)
        {
            DefaultReturn ret = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                ret = ListeleLokal(GrupKodu);
            }
            else
            {
                ret = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_218/Listele", new List<string>
                {
                    Tools.getstring(GrupKodu)
                }, session, this.GetType().ToString());
            }
            return ret;
        }

        public DefaultReturn ListeleLokal(string GrupKodu)
        {
            DefaultReturn ret = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    // A timeout of 0 lets the command wait indefinitely, so a long listing is not
                    // cut off at 30 seconds.
                    cmd.CommandTimeout = 0;
                    REEL_GRUP_TANIMLARI tb_218 = new REEL_GRUP_TANIMLARI(cmd);
                    REEL_GRUP_DETAYLARI tb_217 = new REEL_GRUP_DETAYLARI(cmd);
                    // Besides the user and group code, the procedure receives this model's type
                    // name and a fixed control label as context.
                    cmd.CommandText = "exec dbo.reelsp_218_Listele @ns,@ctrl,@userid,@GrupKodu";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ns", this.GetType().ToString());
                    cmd.Parameters.AddWithValue("@ctrl", "ListeleLocal");
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@GrupKodu", GrupKodu);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    // Filled through a SqlDataAdapter rather than dt.Load. Either way, the
                    // DataTable holds every column the procedure returns.
                    da.Fill(dt);

                    ret.Basarili = true;
                    if (ret.Basarili)
                    {
                        // A round trip through JSON trims the rows to the four List properties.
                        // Columns with no matching property are dropped, and the re-serialized
                        // list becomes Sonuc.
                        var ds = JsonConvert.DeserializeObject<List<mdl_218_HesapPlanGrupTanimi.List>>(dt.tojson());

                        ret.Sonuc = Tools.tojson(ds);
                    }

                }
            }

            catch (Exception ex)
            {
                ret.Basarili = false;
                ret.Sonuc = ex.ToString();
            }

            return ret;
        }


        /// <summary>
        /// Saves new account rows into an existing group, given by its Id.
        /// </summary>
        public DefaultReturn Kaydet(List<mdl_218_HesapPlanGrupTanimi.List> _dsList, int GrupId)
        {
            DefaultReturn ret = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                ret = KaydetLokal(_dsList, GrupId);
            }
            else
            {
                ret = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_218/Kaydet", new List<string>(), session, this.GetType().ToString());
            }
            return ret;
        }

        /// <summary>
        /// Runs inside one transaction. It first confirms the group exists, then inserts every
        /// unsaved row. A single failed insert rolls back all rows inserted before it.
        /// </summary>
        public DefaultReturn KaydetLokal(List<mdl_218_HesapPlanGrupTanimi.List> _dsList, int GrupId)
        {
            DefaultReturn ret = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();

                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));

                    cmd.CommandTimeout = 0;

                    REEL_GRUP_TANIMLARI ReelGrupTanimlari = new DalleDex.MuhasebeYonetimi.Kartlar.REEL_GRUP_TANIMLARI(cmd);
                    REEL_GRUP_DETAYLARI ReelGrupTanimlariDetay = new DalleDex.MuhasebeYonetimi.Kartlar.REEL_GRUP_DETAYLARI(cmd);

                    // The transaction is bound to the command that the table objects were built
                    // with, so their reads and inserts run inside it.
                    SqlTransaction tr = cmd.Connection.BeginTransaction();
                    cmd.Transaction = tr;

                    cmd.CommandText = "select * from REEL_GRUP_TANIMLARI with (nolock) where Id=@GrupId";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@GrupId", GrupId);

                    // ReadData returns false when no group has this Id. The whole save is then
                    // abandoned before any detail row is written.
                    if (!ReelGrupTanimlari.ReadData(cmd))
                    {
                        tr.Rollback();
                        ret.Basarili = false;
                        ret.Sonuc = "Grup Tanımlı Değil !";
                        return ret;
                    }
                    else
                    {

                        // Only rows with ID 0 are inserted. For example, a list with IDs 0, 7 and
                        // 0 produces two inserts. A null list throws here and ends in the outer
                        // catch with the exception text.
                        foreach (var item in _dsList.Where(x=> x.ID == 0))
                        {
                          
                                // One detail object serves every row, so Temizle runs before each
                                // row's fields are assigned. The group Id always comes from the
                                // argument, not from the row.
                                ReelGrupTanimlariDetay.Temizle();
                                ReelGrupTanimlariDetay.GrupId = GrupId;
                                ReelGrupTanimlariDetay.HesapKodu = item.MuhasebeKodu;
                                ReelGrupTanimlariDetay.HesapAdi = item.MuhasebeHesapAdı;
                                ReelGrupTanimlariDetay.Veritabani = item.MuhasebeHesapSirketi; 
                                ReelGrupTanimlariDetay.CreatedDate = DateTime.Now;
                                ReelGrupTanimlariDetay.CreatedBy= o.session.userid;
                                ReelGrupTanimlariDetay.IsActive = true;
                                // ret is replaced by the result of Insert. On success, Sonuc
                                // therefore still holds whatever the last insert returned.
                                ret = ReelGrupTanimlariDetay.Insert(cmd);
                                if (!ret.Basarili)
                                {
                                    tr.Rollback();
                                    ret.Basarili = false;
                                    ret.Sonuc = " Detay Kayıt Yapılamadı!";
                                    return ret;
                                }

                        }
                       
                        // Commit happens once, after every new row has gone in. If the list has no
                        // ID 0 rows, nothing is inserted and the commit still reports success.
                        tr.Commit();

                        ret.Basarili = true;
                    }
                }
            }

            catch (Exception ex)
            {
                ret.Basarili = false;
                ret.Sonuc = ex.ToString();
            }

            return ret;
        }


        /// <summary>
        /// Creates a group when Düzenle is false, or renames the group with the given Id when it is
        /// true.
        /// </summary>
        public DefaultReturn GrupKaydet(string GrupKodu, int GrupId, bool Düzenle)
        {
            DefaultReturn ret = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                ret = GrupKaydetLokal(GrupKodu, GrupId, Düzenle);
            }
            else
            {
                ret = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_218/GrupKaydet", new List<string>(), session, this.GetType().ToString());
            }
            return ret;
        }
        /// <summary>
        /// On success, Sonuc always holds the group's Id as text: the given Id when editing, or the
        /// new key when inserting.
        /// </summary>
        public DefaultReturn GrupKaydetLokal(string GrupKodu,int GrupId,bool Düzenle)
        {
            DefaultReturn ret = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();

                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));

                    cmd.CommandTimeout = 0;

                    REEL_GRUP_TANIMLARI ReelGrupTanimlari = new DalleDex.MuhasebeYonetimi.Kartlar.REEL_GRUP_TANIMLARI(cmd);
                    REEL_GRUP_DETAYLARI ReelGrupTanimlariDetay = new DalleDex.MuhasebeYonetimi.Kartlar.REEL_GRUP_DETAYLARI(cmd);

                    SqlTransaction tr = cmd.Connection.BeginTransaction();
                    cmd.Transaction = tr;

                    // Edit path. The group is loaded by Id, and its code and modification fields
                    // are overwritten before Update.
                    if(Düzenle == true)
                    {
                        cmd.CommandText = "select * from REEL_GRUP_TANIMLARI with (nolock) where Id=@GrupId";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@GrupId", GrupId);

                        // When no group has this Id, nothing is updated, yet the method still
                        // commits and returns the given Id with Basarili true.
                        if (ReelGrupTanimlari.ReadData(cmd))
                        {
                            ReelGrupTanimlari.GrupKodu = GrupKodu;
                            ReelGrupTanimlari.LastModifiedDate = DateTime.Now;
                            ReelGrupTanimlari.LastModifiedBy = o.session.userid;
                            ReelGrupTanimlari.IsActive = true;
                            ret = ReelGrupTanimlari.Update(cmd);
                            if (!ret.Basarili)
                            {
                                tr.Rollback();
                                ret.Basarili = false;
                                ret.Sonuc = "Kayıt Yapılamadı!";
                                return ret;

                            }
                        }
                        
                    }
                    else
                    {
                        // Create path. The object is reset, and the code is then checked for
                        // uniqueness before anything is inserted.
                        ReelGrupTanimlari.Temizle();
                        ReelGrupTanimlari.GrupKodu = GrupKodu;

                        cmd.CommandText = "select * from REEL_GRUP_TANIMLARI with (nolock) where GrupKodu=@GrupKodu";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@GrupKodu", GrupKodu);

                        // Finding a row with the same code aborts the create, so a group code is
                        // never inserted twice by this path.
                        if (ReelGrupTanimlari.ReadData(cmd))
                        {
                            tr.Rollback();
                            ret.Basarili = false;
                            ret.Sonuc = "Grup Kodu Daha Önce Kayıt Edilmiştir!";
                            return ret;
                        }

                        // The fields are assigned after the lookup, so the insert uses these
                        // values together with the creation audit fields.
                        ReelGrupTanimlari.GrupKodu = GrupKodu;
                        ReelGrupTanimlari.CreatedBy = o.session.userid;
                        ReelGrupTanimlari.CreatedDate = DateTime.Now;
                        ReelGrupTanimlari.IsActive = true;

                        ret = ReelGrupTanimlari.Insert(cmd);
                        if (!ret.Basarili)
                        {
                            tr.Rollback();
                            ret.Basarili = false;
                            ret.Sonuc = "Kayıt Yapılamadı!";
                            return ret;

                        }
                        // The insert's Sonuc is read as the new group's key. For example, Sonuc
                        // "42" makes GrupId 42, and the method then returns "42".
                        GrupId = Tools.Tamsayi(ret.Sonuc);
                    }
                   

                    // Sonuc is set before the commit. This gives both paths the same result shape:
                    // the group Id as a string.
                    ret.Sonuc = GrupId.ToString();
                    tr.Commit();
                    ret.Basarili = true;

                }

            }

            catch (Exception ex)
            {
                ret.Basarili = false;
                ret.Sonuc = ex.ToString();
            }

            return ret;
        }


        /// <summary>
        /// Deletes a group together with all of its detail rows.
        /// </summary>
        public DefaultReturn TümünüSil(int GrupId)
        {
            DefaultReturn ret = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                ret = TümünüSilLokal(GrupId);
            }
            else
            {
                ret = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_218/TümünüSil", new List<string>(), session, this.GetType().ToString());
            }
            return ret;
        }

        /// <summary>
        /// Both deletes share one transaction, so the group row and its details are either removed
        /// together or not at all.
        /// </summary>
        public DefaultReturn TümünüSilLokal(int GrupId)
        {
            DefaultReturn ret = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();

                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));

                    cmd.CommandTimeout = 0;

                    REEL_GRUP_TANIMLARI ReelGrupTanimlari = new DalleDex.MuhasebeYonetimi.Kartlar.REEL_GRUP_TANIMLARI(cmd);
                    REEL_GRUP_DETAYLARI ReelGrupTanimlariDetay = new DalleDex.MuhasebeYonetimi.Kartlar.REEL_GRUP_DETAYLARI(cmd);

                    SqlTransaction tr = cmd.Connection.BeginTransaction();
                    cmd.Transaction = tr;

                    try
                    {
                        // The group row is deleted first, by its Id.
                        cmd.CommandText = "DELETE REEL_GRUP_TANIMLARI WHERE Id=@GrupId ";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@GrupId", GrupId);


                        // A failing delete rolls back and returns a fixed message in place of the
                        // exception text. An Id that matches no row deletes nothing and still
                        // counts as success.
                        try
                        {
                            cmd.ExecuteNonQuery();
                        }
                        catch
                        {
                            tr.Rollback();
                            ret.Basarili = false;
                            ret.Sonuc = "Kayıt  Silinemedi!";
                            return ret;
                        }

                        // The details are removed by their GrupId link to the same group, inside
                        // the same transaction as the group row.
                        cmd.CommandText = "DELETE  REEL_GRUP_DETAYLARI WHERE GrupId=@GrupId ";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@GrupId", GrupId);


                        try
                        {
                            cmd.ExecuteNonQuery();
                        }
                        catch
                        {
                            tr.Rollback();
                            ret.Basarili = false;
                            ret.Sonuc = "Kayıt  Silinemedi!";
                            return ret;
                        }
                    }

                    catch
                    {
                        // This outer handler catches failures while the command is prepared and
                        // reports them with a generic message after rolling back.
                        tr.Rollback();
                        ret.Basarili = false;
                        ret.Sonuc = "Hata!";
                        return ret;
                    }

                    // The commit is reached only when both deletes ran without an exception.
                    tr.Commit();
                    ret.Basarili = true;
                }

            }

            catch (Exception ex)
            {
                ret.Basarili = false;
                ret.Sonuc = ex.ToString();
            }

            return ret;
        }

        /// <summary>
        /// Deletes a single detail row from a group.
        /// </summary>
        public DefaultReturn SatirSil(int Id)
        {
            DefaultReturn ret = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                ret = SatirSilLokal(Id);
            }
            else
            {
                ret = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_218/SatirSil", new List<string>(), session, this.GetType().ToString());
            }
            return ret;
        }

        /// <summary>
        /// Deletes one REEL_GRUP_DETAYLARI row by its own Id, not by GrupId, so the group and its
        /// other rows stay in place.
        /// </summary>
        public DefaultReturn SatirSilLokal(int Id)
        {
            DefaultReturn ret = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();

                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));

                    cmd.CommandTimeout = 0;

                    REEL_GRUP_TANIMLARI ReelGrupTanimlari = new DalleDex.MuhasebeYonetimi.Kartlar.REEL_GRUP_TANIMLARI(cmd);
                    REEL_GRUP_DETAYLARI ReelGrupTanimlariDetay = new DalleDex.MuhasebeYonetimi.Kartlar.REEL_GRUP_DETAYLARI(cmd);

                    SqlTransaction tr = cmd.Connection.BeginTransaction();
                    cmd.Transaction = tr;

                    try
                    {

                        // An Id that matches no row deletes nothing, and the method still commits
                        // and reports success.
                        cmd.CommandText = "DELETE  REEL_GRUP_DETAYLARI WHERE Id=@Id ";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@Id", Id);


                        try
                        {
                            cmd.ExecuteNonQuery();
                        }
                        catch
                        {
                            tr.Rollback();
                            ret.Basarili = false;
                            ret.Sonuc = "Kayıt  Silinemedi!";
                            return ret;
                        }
                    }

                    catch
                    {
                        tr.Rollback();
                        ret.Basarili = false;
                        ret.Sonuc = "Hata!";
                        return ret;
                    }

                    tr.Commit();
                    ret.Basarili = true;
                }

            }

            catch (Exception ex)
            {
                ret.Basarili = false;
                ret.Sonuc = ex.ToString();
            }

            return ret;
        }

        /// <summary>
        /// Checks whether a group code exists, routing like the other dispatchers.
        /// </summary>
        public DefaultReturn GrupKoduRead(string GrupKodu)
        {
            DefaultReturn ret = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
               ret = GrupKoduReadLokal(GrupKodu);
            }
            else
            {
                ret = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_218/Kaydet", new List<string>(), session, this.GetType().ToString());
            }
            return ret;
        }

        /// <summary>
        /// Existence check only. Basarili true means a group with this code exists and Sonuc is
        /// left unset. Otherwise Basarili is false and Sonuc carries a not-found message.
        /// </summary>
        public DefaultReturn GrupKoduReadLokal(string GrupKodu)
        {
            DefaultReturn ret = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();

                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));

                    cmd.CommandTimeout = 0;

                    REEL_GRUP_TANIMLARI ReelGrupTanimlari = new DalleDex.MuhasebeYonetimi.Kartlar.REEL_GRUP_TANIMLARI(cmd);
                    REEL_GRUP_DETAYLARI ReelGrupTanimlariDetay = new DalleDex.MuhasebeYonetimi.Kartlar.REEL_GRUP_DETAYLARI(cmd);
                    cmd.CommandText = "select * from REEL_GRUP_TANIMLARI with (nolock) where GrupKodu=@GrupKodu";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@GrupKodu", GrupKodu);
                    // The row is loaded into the table object, but nothing from it is copied into
                    // the result.
                    if (ReelGrupTanimlari.ReadData(cmd))
                    {
                        ret.Basarili = true;
               
                    }
                    else{
                        ret.Basarili = false;
                        ret.Sonuc = "Grup Kodu Bulunamadı !";
                    }
                }

            }

            catch (Exception ex)
            {
                ret.Basarili = false;
                ret.Sonuc = ex.ToString();
            }

            return ret;
        }
    }
}
