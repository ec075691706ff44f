/*
 * Generates a batch of sequential serial numbers for one stock item and stores each one twice,
 * once in REEL_SERINO_TANIMLARI and once through STOK_SERINO_TANIMLARI, inside a single
 * transaction. The stock code is checked against STOKLAR, and the serial pattern comes from the
 * database function reelfn_109_SeriNoTuru. The next sequence number follows the highest sn_sirano
 * already stored for that pattern. Outcomes, including exceptions, come back through the returned
 * DefaultReturn instead of being thrown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.SqlClient;
using Newtonsoft.Json;
using WelmeVia.MIKRO.Ortak;
using DalleDex.StokYonetimi.Kartlar;
using TeldaRia;
using TeldaRia.Utilities;
namespace ZallaNix.MIKRO.MDL
{
    public class DRADEFEN_SERINO_TANIMLARI_MDL
    {
        /// <summary>
        /// Miktar is the number of serials to create, and ModelYili supplies the two-digit year
        /// written into the pattern. On success the returned value is the one from the last insert.
        /// </summary>
        public DefaultReturn StokSeriNoOlustur(Oturum o, string stokKodu, int ModelYili, int Miktar)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    // Switches the open connection to the ERP database named in the session, so
                    // every query below runs against it.
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));

                    REEL_SERINO_TANIMLARI stf = new REEL_SERINO_TANIMLARI(cmd);
                    STOKLAR _stok = new STOKLAR();
                    STOK_SERINO_TANIMLARI st = new STOK_SERINO_TANIMLARI();


                    if (string.IsNullOrEmpty(stokKodu))
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Geçersiz Stok Kodu!" + Environment.NewLine + "Stok Kodu Seçiniz!";
                        return dr;
                    }
                    cmd.CommandText = "select * from STOKLAR with(nolock) where sto_kod=@stokkodu";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@stokkodu", stokKodu);
                    // The row is read only to check that it exists; none of its fields are used
                    // afterwards.
                    if (!_stok.ReadData(cmd, o.session.erp.erpversiyon).Basarili) { dr.Basarili = false; dr.Sonuc = "Stok Bilgisi Okunamadı!"; return dr; }

                    cmd.CommandText = "select dbo.reelfn_109_SeriNoTuru(@stokkodu)";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@stokkodu", stokKodu);
                    // ModelYili must be between 1 and 9999 or this constructor throws, which ends
                    // in the catch below. 2024 gives yil "24".
                    DateTime dt = new DateTime(ModelYili, 1, 1);
                    string yil = dt.ToString("yy");
                    string serinoTuru = Tools.getstring(cmd.ExecuteScalar());
                    if (string.IsNullOrEmpty(serinoTuru))
                    {
                        dr.Basarili = false;
                        dr.Sonuc = stokKodu + " Stok Koduna Ait Seri No Türü Bulunamadı! Seri No Türü Tanımlamasını Yaptıktan Sonra Tekrar Deneyiniz!";
                        return dr;
                    }
                    // Example: the pattern "AByy####" with ModelYili 2024 becomes "AB24####".
                    string Seriformat = serinoTuru.Replace("yy", yil);

                    List<int> digit = new List<int>();
                    // Records the index of each '#'. Only their count is used, as the zero-padded
                    // width of the sequence number, so four '#' give width 4.
                    for (int i = 0; i < Seriformat.Length; i++)
                    {
                        var ch = Seriformat[i];
                        if (ch == '#')
                        {
                            digit.Add(i);
                        }
                    }

                    // Takes the highest sequence number already stored for this exact pattern
                    // among serials matching the year-filled prefix.
                    cmd.CommandText = "select top 1 sn_sirano from REEL_SERINO_TANIMLARI with(NOLOCK) where sn_serino like @format and sn_serinoformati=@seriNoMask order by sn_sirano desc";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@format", Tools.mysearch(Seriformat.Replace("#", string.Empty)));
                    cmd.Parameters.AddWithValue("@seriNoMask", serinoTuru);

                    // This is the next free number, and each iteration increments it. With a
                    // stored maximum of 12 and Miktar 3, the numbers 13, 14 and 15 are used.
                    int sira = Tools.Tamsayi(cmd.ExecuteScalar()) + 1;

                    List<string> result = new List<string>();

                    // st is cleared once, then every field it inserts is reassigned for each
                    // serial.
                    st.Temizle();

                    // The transaction starts only after the lookups. The command must carry it, or
                    // the inserts on this connection are refused.
                    var tran = cn.BeginTransaction();
                    cmd.Transaction = tran;

                    for (int i = 0; i < Miktar; i++)
                    {
                        string digitx = "D" + digit.Count.ToString();
                        // "D4" left-pads with zeros, so 13 becomes "0013"; a number wider than the
                        // width is written in full.
                        string siraNo = sira.ToString(digitx);


                        // Every '#' is removed wherever it sits, and the padded number is appended
                        // at the end: "AB24####" and 13 give "AB240013".
                        string serino = Seriformat.Replace("#", string.Empty) + siraNo;

                        stf.sn_createdate = DateTime.Now;
                        stf.sn_createuser = o.session.userid;
                        stf.sn_lastupdate = DateTime.Now;
                        stf.sn_lastupuser = o.session.userid;
                        stf.sn_serino = serino;
                        stf.sn_stokkodu = stokKodu;
                        stf.sn_modelyili = ModelYili;
                        stf.sn_serinoformati = serinoTuru;
                        stf.sn_sirano = sira;
                        stf.sn_guid = Guid.NewGuid();

                        // The same stf instance is reused for each serial, with every field
                        // overwritten, including a fresh guid.
                        dr = stf.Insert(cmd);
                        if (!dr.Basarili)
                        {
                            // A failed insert undoes all serials written so far in this batch and
                            // returns that insert's error.
                            tran.Rollback();
                            return dr;
                        }

                        st.chz_fileid = 94;
                        st.chz_create_user = o.session.erp.erpuserno;
                        st.chz_create_date = DateTime.Now;
                        st.chz_lastup_user = o.session.erp.erpuserno;
                        st.chz_lastup_date = DateTime.Now;
                        st.chz_special1 = "RCBT";
                        st.chz_serino = serino;
                        st.chz_stok_kodu = stokKodu;
                        st.chz_Guid = Guid.NewGuid();

                        dr = st.Insert(cmd, o);

                        if (!dr.Basarili)
                        {
                            tran.Rollback();
                            return dr;
                        }

                        result.Add(serino);

                        sira++;
                    }

                    // Nothing is committed until every serial of the batch is in both tables.
                    tran.Commit();


                }
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }
            return dr;
        }
    }
}
