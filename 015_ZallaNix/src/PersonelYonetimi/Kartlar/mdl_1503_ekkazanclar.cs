/*
 * Makes sure the EkKazanclar table holds four fixed extra-earning types, with IDs 1 to 4, and
 * seeds them every time the model is constructed. EkKazancListesi builds the fixed list, and
 * CreateEkKazanc inserts each entry whose ID is not yet stored, so rows that already exist are
 * left unchanged.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

using TeldaRia;
using TeldaRia.Utilities;
using ZallaNix.OrtakTanimlar;

using DalleDex.Structure;
using DalleDex.PersonelYonetimi;
using DalleDex.PersonelYonetimi.Kartlar;
using System.Net.Mail;
using System.Net.Http;
using DalleDex;
using EkKazanclar = ReelClassLibrary.Evvavo.Personel.Kartlar.EkKazanclar;

namespace ZallaNix.PersonelYonetimi.Kartlar
{
    public class mdl_1503_ekkazanclar : BaseModel
    {
        public mdl_1503_ekkazanclar(Oturum o, SessionUser session) : base(o, session)
        {
            // The seeding runs on every construction, so creating the model opens a database
            // connection before any other method is called.
            CreateEkKazanc();
        }

        /// <summary>
        /// A new list is built on each call. Its IDs are the keys CreateEkKazanc compares against
        /// EkKazancAutoID.
        /// </summary>
        public List<EkKazanclar> EkKazancListesi()
        {
            List<EkKazanclar> l = new List<EkKazanclar>();

            EkKazanclar ax = new EkKazanclar();
            ax.EkKazancID = 1;
            ax.EkKazancAdi = "Ek Ders Ücreti";
            l.Add(ax);

            ax = new EkKazanclar();
            ax.EkKazancID = 2;
            ax.EkKazancAdi = "Nöbet Ücreti";
            l.Add(ax);

            ax = new EkKazanclar();
            ax.EkKazancID = 3;
            ax.EkKazancAdi = "Seminer Ücreti";
            l.Add(ax);

            ax = new EkKazanclar();
            ax.EkKazancID = 4;
            ax.EkKazancAdi = "Mesai Ücreti";
            l.Add(ax);

            return l;
        }

        public void CreateEkKazanc()
        {
            try
            {
                using (SqlConnection cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();
                    SqlCommand cmd = cnn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.masterdb);

                    // In this file, EkKazanclar on its own names the aliased ReelClassLibrary
                    // type, so the full namespace is needed to reach the DalleDex table class.
                    DalleDex.PersonelYonetimi.Kartlar.EkKazanclar tEkKazanclar = new DalleDex.PersonelYonetimi.Kartlar.EkKazanclar(cmd);
                    cmd.CommandTimeout = 0;

                    List<EkKazanclar> ekKazancListesi = EkKazancListesi();

                    foreach (EkKazanclar item in ekKazancListesi)
                    {
                        cmd.CommandText = "select * from EkKazanclar with(nolock) where EkKazancAutoID=@EkKazancID";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@EkKazancID", item.EkKazancID);

                        // Only missing IDs are inserted. A stored row keeps its name even if the
                        // list above changes it.
                        if (!tEkKazanclar.ReadData(cmd))
                        {
                            // Seeded rows are recorded as created and modified by user 1, not by
                            // the session user.
                            tEkKazanclar.CreatedBy = 1;
                            tEkKazanclar.CreatedDate = DateTime.Now;
                            tEkKazanclar.LastModifiedBy = 1;
                            tEkKazanclar.LastModifiedDate = DateTime.Now;

                            tEkKazanclar.EkKazancAdi = item.EkKazancAdi;
                            tEkKazanclar.EkKazancAutoID = item.EkKazancID;

                            // The Insert result is not checked, and the empty catch discards any
                            // exception, so a seeding failure does not stop construction.
                            tEkKazanclar.Insert(cmd);
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
