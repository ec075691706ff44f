/*
 * Assigns students to a virtual class section and removes them again. Each public method either
 * runs its local counterpart or forwards to an API endpoint, depending on the session's
 * localdencalis flag. Saving looks up the section by name, checks that each student exists and is
 * not already in it, and inserts membership rows in one transaction that commits only if every
 * student succeeds. Removal reads a membership row by its guid and deletes it by its numeric id,
 * without a transaction: Sil handles one row, and the bulk method handles every listed row.
 */
using ZallaNix.OrtakTanimlar;
using DalleDex.Evvavo.Finans;
using DalleDex.Evvavo.OgrenciKayit;
using DalleDex.Evvavo.Operasyonlar;
using TeldaRia;
using TeldaRia.Utilities;
using System.Collections.Generic;
using System.Data.SqlClient;
using DalleDex.Evvavo.OlcmeDegerlendirme;
using System;
using System.Data;

namespace ZallaNix.Evvavo.OgrenciKayit.Operasyonlar
{
    public class mdl_1108_sanalsinifaogrenciatama : BaseModel
    {
        public mdl_1108_sanalsinifaogrenciatama(Oturum o, SessionUser session) : base(o, session)
        {
        }

        /// <summary>
        /// Saving reads ogr_guid; bulk removal reads sanalsinifogrenci_guid.
        /// </summary>
        public class Src
        {
            public string ogr_guid { get; set; }
            public string sanalsinifogrenci_guid { get; set; }
        }
        /// <summary>
        /// sinifsube is a section name that is resolved to the section guid at save time.
        /// akademikyil, sube and the two level guids are copied unchanged into every inserted row.
        /// </summary>
        public class BaseClass
        {
            public List<mdl_1108_sanalsinifaogrenciatama.Src> ds { get; set; }
            public string akademikyil { get; set; }
            public string sube { get; set; }
            public string sinifsube { get; set; }
            public string okulduzeyguid { get; set; }
            public string sinifduzeyguid { get; set; }
        }

        /// <summary>
        /// Remote mode sends bc as a single JSON argument.
        /// </summary>
        public DefaultReturn Kaydet(BaseClass bc)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = KaydetLokal(bc);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(this.session.apipath + "apievvavo/api_1096/Kaydet", new List<string> { bc.tojson() }, this.session, this.GetType().Name);
            }
            return dr;
        }

        public DefaultReturn KaydetLokal(BaseClass bc)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.masterdb.getstring());
                    REEL_OGRENCILER ogr = new REEL_OGRENCILER(cmd);
                    REEL_SANALSINIF_OGRENCILERI sanalsubeogrenci = new REEL_SANALSINIF_OGRENCILERI(cmd);
                    // Both record objects are cleared once here and then reused for every student
                    // in the loop.
                    ogr.Temizle();
                    sanalsubeogrenci.Temizle();

                    // An empty selection returns before any transaction is opened, so there is
                    // nothing to roll back.
                    if (bc.ds.Count == 0)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Şube Atamak İstediğiniz Öğrenciyi Seçmelisiniz ...";
                        return dr;
                    }

                    // The isolation level is ReadCommitted, but the lookups below use nolock hints
                    // and so read without taking shared locks.
                    SqlTransaction transaction = con.BeginTransaction(System.Data.IsolationLevel.ReadCommitted);
                    cmd.Transaction = transaction;
                    // Only sections flagged with sanalsinifmi = 1 match. If several share the
                    // name, top 1 without an order picks one of them.
                    cmd.CommandText = "select top 1 snfsube_guid from REEL_SINIIF_SUBELERI with(nolock) where snfsube_sanalsinifmi = 1 and snfsube_adi=@adi";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@adi", bc.sinifsube.getstring());
                    var subeguid = cmd.ExecuteScalar().getstring();
                    // An empty string from this lookup is treated as no matching section.
                    if (subeguid == "")
                    {
                        transaction.Rollback();
                        dr.Basarili = false;
                        dr.Sonuc = "Atama yapmak istediğniz Şubeyi Seçmelisiniz ...";
                        return dr;
                    }

                    foreach (var item in bc.ds)
                    {
                        cmd.CommandText = "select * from REEL_OGRENCILER with(nolock) where ogr_guid=@ogr_guid";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@ogr_guid", item.ogr_guid.getguid());
                        // When ReadData returns true the student row was found and loaded into
                        // ogr, whose name is used in the duplicate message.
                        if (ogr.ReadData(cmd)==true)
                        {
                            cmd.CommandText = "select * from REEL_SANALSINIF_OGRENCILERI with(nolock) where sanalsinifogrenci_ogrenciguid=@ogrenci and sanalsinifogrenci_sinifsubeguid=@sinifsube";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@ogrenci", item.ogr_guid.getguid());
                            cmd.Parameters.AddWithValue("@sinifsube", subeguid.getguid());
                            // A student who is already in this section aborts the whole batch and
                            // undoes the rows inserted for earlier students.
                            if (sanalsubeogrenci.ReadData(cmd) == true)
                            {
                                transaction.Rollback();
                                dr.Basarili = false;
                                dr.Sonuc = ogr.ogr_adi+" "+ogr.ogr_soyadi + " Kur Sınıfında Bulunmaktadır.";
                                return dr;
                            }
                            // All the fields set here are overwritten for each student, so values
                            // from the previous insert in the reused object do not carry over.
                            sanalsubeogrenci.sanalsinifogrenci_createdate = DateTime.Now;
                            sanalsubeogrenci.sanalsinifogrenci_createuser = o.session.userid;
                            sanalsubeogrenci.sanalsinifogrenci_lastupdate = DateTime.Now;
                            sanalsubeogrenci.sanalsinifogrenci_lastupuser = o.session.userid;
                            sanalsubeogrenci.sanalsinifogrenci_akademikyil = bc.akademikyil.getstring();
                            sanalsubeogrenci.sanalsinifogrenci_sube = bc.sube.getstring();
                            sanalsubeogrenci.sanalsinifogrenci_ogrenciguid = item.ogr_guid.getguid();
                            sanalsubeogrenci.sanalsinifogrenci_sinifsubeguid = subeguid.getguid();
                            sanalsubeogrenci.sanalsinifogrenci_okulduzeyguid = bc.okulduzeyguid.getguid();
                            sanalsubeogrenci.sanalsinifogrenci_sinifduzeyguid = bc.sinifduzeyguid.getguid();
                            sanalsubeogrenci.sanalsinifogrenci_guid = Guid.NewGuid();
                            // A failed insert keeps the record layer's message, prefixed so the
                            // caller can tell it apart from a validation message.
                            dr = sanalsubeogrenci.Insert(cmd);
                            if (dr.Basarili == false)
                            {
                                transaction.Rollback();
                                dr.Sonuc = "Kaydetme Hatası: " + dr.Sonuc;
                                return dr;
                            }
                        }
                        else
                        {
                            // An unknown ogr_guid also rolls back everything written so far.
                            transaction.Rollback();
                            dr.Basarili = false;
                            dr.Sonuc = "Öğrenci Bulunamadı ...";
                            return dr;
                        }
                    }
                    dr.Sonuc = "Kayıt Başarılı";
                    dr.Basarili = true;
                    // Commit runs only after every student has passed the checks and been
                    // inserted.
                    transaction.Commit();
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
        /// Remote mode sends no guid to the endpoint.
        /// </summary>
        public DefaultReturn Sil(string guid)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = SilLocal(guid);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(this.session.apipath + "apievvavo/api_1108/Sil", new List<string> { }, this.session, this.GetType().Name);
            }
            return dr;
        }

        /// <summary>
        /// Deletes one membership row found by its guid. If no row matches, Delete is never called
        /// and the message is chosen from dr's initial Basarili.
        /// </summary>
        public DefaultReturn SilLocal(string guid)
        {
            DefaultReturn dr = new DefaultReturn();
            using (SqlConnection con = new SqlConnection(o.connectionstring))
            {        
                try
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.masterdb.getstring());

                    REEL_SANALSINIF_OGRENCILERI sanalsinifogr = new REEL_SANALSINIF_OGRENCILERI(cmd);

                    cmd.CommandText = @"select * from REEL_SANALSINIF_OGRENCILERI with(nolock) where sanalsinifogrenci_guid=@sanalsinifogrenci_guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sanalsinifogrenci_guid", guid.getguid());
                    if (sanalsinifogr.ReadData(cmd)==true)
                    {
                        // Delete takes the numeric id read from the row, not the guid, and its
                        // boolean result becomes Basarili.
                        dr.Basarili = sanalsinifogr.Delete(cmd, sanalsinifogr.sanalsinifogrenci_id.Tamsayi());
                    }

                    if (dr.Basarili == true)
                    {
                        dr.Sonuc = "Öğrenci Sanal Sınıf dan  Silindi";
                    }
                    else
                    {
                        dr.Sonuc = "Öğrenci Sanal Sınıfdan Silinemedi";
                    }
                }
                catch (Exception ex)
                {
                    dr.Basarili = false;
                    dr.Sonuc = ex.ToString();
                }
            }
            return dr;
        }

        public DefaultReturn TumSanalSubeOgrencileriniBosalt(BaseClass bc)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = TumSanalSubeOgrencileriniBosaltlocal(bc);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(this.session.apipath + "apievvavo/api_1108/TumSanalSubeOgrencileriniBosalt", new List<string> { }, this.session, this.GetType().Name);
            }
            return dr;
        }

        /// <summary>
        /// Removes each listed membership row one at a time without a transaction, so rows deleted
        /// before an exception stay deleted. dr is overwritten for each item, so the returned
        /// result reflects only the last item. An item whose row is not found keeps the previous
        /// item's flag.
        /// </summary>
        public DefaultReturn TumSanalSubeOgrencileriniBosaltlocal(BaseClass bc)
        {
            DefaultReturn dr = new DefaultReturn();
            using (SqlConnection con = new SqlConnection(o.connectionstring))
            {
                try
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.masterdb.getstring());
                    foreach (var item in bc.ds)
                    {
                        // A fresh record object is created and cleared for each item, so no field
                        // carries over from the previous row.
                        REEL_SANALSINIF_OGRENCILERI sanalsinifogr = new REEL_SANALSINIF_OGRENCILERI(cmd);
                        sanalsinifogr.Temizle();
                        cmd.CommandText = @"select * from REEL_SANALSINIF_OGRENCILERI with(nolock) where sanalsinifogrenci_guid=@sanalsinifogrenci_guid";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@sanalsinifogrenci_guid", item.sanalsinifogrenci_guid.getguid());
                        if (sanalsinifogr.ReadData(cmd) == true)
                        {
                            dr.Basarili = sanalsinifogr.Delete(cmd, sanalsinifogr.sanalsinifogrenci_id.Tamsayi());
                        }
                        if (dr.Basarili == true)
                        {
                            dr.Sonuc = "Öğrenci Sanal Sınıf dan  Silindi";
                        }
                        else
                        {
                            dr.Sonuc = "Öğrenci Sanal Sınıfdan Silinemedi";
                        }
                    }
                }
                catch (Exception ex)
                {
                    dr.Basarili = false;
                    dr.Sonuc = ex.ToString();
                }
            }
            return dr;
        }

    }
}
