/*
 * Searches the rows of REEL_SINAVA_BASVURAN_OGRENCILER with several filters and deletes such a row
 * together with its linked OKULSINIFDUZEYBILGILERI and VELI_BILGILERI rows. Each operation runs
 * either directly on SQL Server or through a remote API, depending on a session flag. Listele and
 * Sil only choose the path. Listelelocal fills a table from a stored procedure and returns it as
 * JSON, while SilLocal reads and deletes rows through three table wrapper objects that share one
 * SqlCommand. Errors come back through DefaultReturn with Basarili false and the exception text in
 * Sonuc.
 */
using ZallaNix.OrtakTanimlar;
using DalleDex.Evvavo.OlcmeDegerlendirme;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;


namespace ZallaNix.Evvavo.OgrenciKayit.Raporlar
{

      public class mdl_1119_iksraporu : BaseModel
      {
            /// <summary>
            /// Search filter; every field, the GUID ones included, is carried as a string and
            /// converted with Tools.getstring before binding.
            /// </summary>
            public class BaseClass
            {
                  public string ogrencitcno { get; set; }
                  public string ogrenciadi { get; set; }
                  public string ogrencisoyadi { get; set; }
                  public string ogrenciokulguid { get; set; }
                  public string ogrencisinifguid { get; set; }
                  public string ogrencialanguid { get; set; }
                  public string akademikyilkodu { get; set; }
                  public string subekodu { get; set; }
                  public string sinifsubeguid { get; set; }
            }
            public mdl_1119_iksraporu(Utilities.Oturum o, SessionUser session)
               : base(o, session)
            {

            }
            public DefaultReturn Listele(BaseClass bc)
            {
                  DefaultReturn b = new DefaultReturn();
                  // Chooses local or remote; on the remote path the api_1119 Listele endpoint is
                  // called and its DefaultReturn is returned as is.
                  if (Tools.getbool(o.session.localdencalis))
                  {
                        b = Listelelocal(bc);
                  }
                  else
                  {
                        b = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1119/Listele", new List<string>() { }, session, GetType().Name);
                  }
                  return b;
            }
            public DefaultReturn Listelelocal(BaseClass bc)
            {
                  DefaultReturn c = new DefaultReturn();
                  // The connection is disposed when the block ends; exceptions thrown from Open
                  // onwards are caught inside it and turned into a failed result.
                  using (SqlConnection con = new SqlConnection(o.connectionstring))
                  {
                        try
                        {
                              con.Open();
                              SqlCommand cmd = con.CreateCommand();
                              cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                              cmd.CommandText = "exec reelistsp_1119_Listele @ogrencitcno,@ogrenciadi,@ogrencisoyadi,@ogrenciokulguid,@ogrencisinifguid,@ogrencialanguid,@akademikyilkodu,@subekodu";
                              cmd.Parameters.Clear();
                              // The six student, school, class and field filters pass through
                              // Tools.mysearch before binding, while the academic year and branch
                              // codes below are bound as plain strings.
                              cmd.Parameters.AddWithValue("@ogrencitcno", Tools.mysearch(Tools.getstring(bc.ogrencitcno)));
                              cmd.Parameters.AddWithValue("@ogrenciadi", Tools.mysearch(Tools.getstring(bc.ogrenciadi)));
                              cmd.Parameters.AddWithValue("@ogrencisoyadi", Tools.mysearch(Tools.getstring(bc.ogrencisoyadi)));
                              cmd.Parameters.AddWithValue("@ogrenciokulguid", Tools.mysearch(Tools.getstring(bc.ogrenciokulguid)));
                              cmd.Parameters.AddWithValue("@ogrencisinifguid", Tools.mysearch(Tools.getstring(bc.ogrencisinifguid)));
                              cmd.Parameters.AddWithValue("@ogrencialanguid", Tools.mysearch(Tools.getstring(bc.ogrencialanguid)));
                              cmd.Parameters.AddWithValue("@akademikyilkodu", Tools.getstring(Tools.getstring(bc.akademikyilkodu)));
                              cmd.Parameters.AddWithValue("@subekodu", Tools.getstring(Tools.getstring(bc.subekodu)));
                              // Fill uses the connection already opened above and leaves it open
                              // for the using block to close.
                              SqlDataAdapter da = new SqlDataAdapter(cmd);
                              DataTable dt = new DataTable();
                              da.Fill(dt);
                              c.Basarili = true;
                              c.Sonuc = Tools.tojson(dt);
                        }
                        catch (Exception ex)
                        {
                              c.Basarili = false;
                              c.Sonuc = ex.ToString();
                        }
                  }
                  return c;

            }
            public DefaultReturn Sil(string guid)
            {
                  DefaultReturn c = new DefaultReturn();
                  // Same local or remote choice as Listele, with the api_1119 Sil endpoint on the
                  // remote path.
                  if (Tools.getbool(o.session.localdencalis))
                  {
                        c = SilLocal(guid);
                  }
                  else
                  {
                        c = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1119/Sil", new List<string>() {  }, session, GetType().Name);
                  }
                  return c;
            }
            /// <summary>
            /// Deletes in a fixed chain: first the REEL_SINAVA_BASVURAN_OGRENCILER row, then the
            /// first matching OKULSINIFDUZEYBILGILERI row, then the first matching VELI_BILGILERI
            /// row, each step running only when the previous delete reported success. A missing
            /// linked row ends the chain: if the student row is deleted but no school row is found,
            /// Basarili stays true, the message reports the student deleted and the VELI_BILGILERI
            /// row is left in place.
            /// </summary>
            public DefaultReturn SilLocal(string guid)
            {
                  DefaultReturn b = new DefaultReturn();
                  using (SqlConnection con = new SqlConnection(o.connectionstring))
                  {
                        try
                        {
                              con.Open();
                              SqlCommand cmd = con.CreateCommand();
                              cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                              // All three wrappers are built on and read through the same command,
                              // so each query below resets CommandText and parameters before its
                              // ReadData call.
                              REEL_SINAVA_BASVURAN_OGRENCILER ogr = new REEL_SINAVA_BASVURAN_OGRENCILER(cmd);
                              REEL_SINAVA_BASVURAN_OGRENCI_OKULSINIFDUZEYBILGILERI ogrokul = new REEL_SINAVA_BASVURAN_OGRENCI_OKULSINIFDUZEYBILGILERI(cmd);
                              REEL_SINAVA_BASVURAN_VELI_BILGILERI ogrveli = new REEL_SINAVA_BASVURAN_VELI_BILGILERI(cmd);
                              // Only rows with ogr_sinavbasvurutipi equal to 1 qualify, so a guid
                              // whose row has another value is reported as not found.
                              cmd.CommandText = "select * from REEL_SINAVA_BASVURAN_OGRENCILER with(nolock) where ogr_guid=@ogr_guid and  ogr_sinavbasvurutipi=1";
                              cmd.Parameters.Clear();
                              cmd.Parameters.AddWithValue("@ogr_guid", Tools.getguid(guid));
                              if (ogr.ReadData(cmd))
                              {
                                    if (ogr.ReadData(cmd))
                                    {
                                          // The student row is deleted by the integer ogr_id read
                                          // into the wrapper, not by the guid.
                                          b.Basarili = ogr.Delete(cmd, Tools.Tamsayi(ogr.ogr_id));
                                          if (b.Basarili)
                                          {
                                                // Linked rows are found by the same student guid;
                                                // with top 1, at most one such row is read and
                                                // deleted per call.
                                                cmd.CommandText = "select top 1 * from REEL_SINAVA_BASVURAN_OGRENCI_OKULSINIFDUZEYBILGILERI with(nolock) where ogrenciguid=@ogr_guid";
                                                cmd.Parameters.Clear();
                                                cmd.Parameters.AddWithValue("@ogr_guid", Tools.getguid(guid));
                                                if (ogrokul.ReadData(cmd))
                                                {
                                                      b.Basarili = ogrokul.Delete(cmd, Tools.getguid(ogrokul.guid));
                                                      if (b.Basarili)
                                                      {
                                                            cmd.CommandText = "select top 1 * from REEL_SINAVA_BASVURAN_VELI_BILGILERI with(nolock) where veli_ogrenciguid=@ogr_guid";
                                                            cmd.Parameters.Clear();
                                                            cmd.Parameters.AddWithValue("@ogr_guid", Tools.getguid(guid));
                                                            if (ogrveli.ReadData(cmd))
                                                            {
                                                                  b.Basarili = ogrveli.Delete(cmd, Tools.Tamsayi(ogrveli.veli_id));
                                                            }
                                                      }
                                                }
                                          }
                                    }
                                    // The message follows Basarili as the chain left it, so a
                                    // failing delete at any step gives the failure message even
                                    // when earlier rows are already gone.
                                    if (b.Basarili)
                                    {
                                          b.Sonuc = "Öğrenci Silindi";
                                    }
                                    else
                                    {
                                          b.Sonuc = "Öğrenci Silinemedi";
                                    }

                              }
                              else
                              {
                                    // Returns at once when the guid matches no qualifying row,
                                    // before any delete is tried.
                                    b.Basarili = false;
                                    b.Sonuc = "Öğrenci Bulunamadı.";
                                    return b;
                              }
                        }
                        catch (Exception ex)
                        {
                              // An exception anywhere in the chain marks the result failed and
                              // puts the exception text in place of the message.
                              b.Basarili = false;
                              b.Sonuc = ex.ToString();
                        }
                  }
                  return b;
            }

      }
      
}
