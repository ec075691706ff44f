/*
 * Serves a homework report page: it lists homework rows, builds an HTML report card per selection,
 * supplies branch and class-section lists for the filters, and fetches print data for one student.
 * Each public method checks the session flag localdencalis and either runs its ...Lokal/...local
 * partner or calls a remote API endpoint. The local methods share one pattern: open a connection
 * from o.connectionstring, switch to o.session.masterdb, validate the input lists, join them into
 * comma-separated strings, run a procedure or query, and put the outcome in a DefaultReturn.
 * KarneOlusturlocal goes further, running one grouped procedure and then a detail procedure for
 * every grouped row to assemble HTML tables.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using TeldaRia;
using System.ComponentModel.DataAnnotations;
using ZallaNix.OrtakTanimlar;
using TeldaRia.Utilities;
using System.ComponentModel;
using System.Data.SqlTypes;
using Newtonsoft.Json;

namespace ZallaNix.Evvavo.Raporlar
{
    public class mdl_1117_odevkarnesi : BaseModel
    {
        public mdl_1117_odevkarnesi(Oturum o, SessionUser session) : base(o, session) { }
        /// <summary>
        /// Filters shared by Listele and KarneOlustur. akademikyilkodu and subekodu are bound as
        /// strings, while sinifguid is converted with Tools.getguid before binding.
        /// </summary>
        public class BaseClass
        {
            public string akademikyilkodu { get; set; }
            public string subekodu { get; set; }
            public string sinifguid { get; set; }
        }
        /// <summary>
        /// Its property names match the three columns selected by SinifSubeleriListesiLokal, and
        /// DisplayName supplies the Turkish captions for those columns.
        /// </summary>
        public class SINIFSUBELERIKISA
        {
            [Display(Order = -1)]
            [DisplayName("Kayıt ID")]
            public Guid snfsube_guid { get; set; }
            [DisplayName("Şube Kodu")]
            public String snfsube_kodu { get; set; }
            [DisplayName("Şube Adı")]
            public String snfsube_adi { get; set; }
        }
        /// <summary>
        /// Matches the two columns returned by SubeListesiLokal: branch code and branch name.
        /// </summary>
        public class SUBELER
        {
            [DisplayName("Şube Kodu")]
            public String sube_kod { get; set; }
            [DisplayName("Şube Adı")]
            public String sube_adi { get; set; }
        }
        public class OGRENCILISTESI
        {
            public Guid ogrguid { get; set; }
            public string adsoyad { get; set; }
            public int ogrencinumarasi { get; set; }
        }
        /// <summary>
        /// Entry point for the homework list. When localdencalis is set, every filter list is
        /// forwarded to Listelelocal. Otherwise the api_1117 Listele endpoint is called with an
        /// empty argument list.
        /// </summary>
        public DefaultReturn Listele(BaseClass bc, List<string> dersler, List<string> sinifsube, List<string> ogrenci, List<string> odevdurumlarii)
        {
            DefaultReturn dfn = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dfn = Listelelocal(bc, dersler, sinifsube, ogrenci, odevdurumlarii);
            }
            else
            {
                dfn = StaticClasses.GetApiSonuc2(session.apipath + @"apireelist/api_1117/Listele", new List<string>(), session, this.GetType().Name);
            }
            return dfn;
        }
        /// <summary>
        /// Validates the selections and joins the four lists into comma-separated strings. It then
        /// runs reelistsp_1117_Listele with seven positional arguments and returns the rows as
        /// JSON.
        /// </summary>
        public DefaultReturn Listelelocal(BaseClass bc, List<string> dersler, List<string> sinifsube, List<string> ogrenci, List<string> odevdurumlarii)
        {
            DefaultReturn dfn = new DefaultReturn();
            using (SqlConnection a = new SqlConnection(o.connectionstring))
            {
                try
                {
                    a.Open();
                    SqlCommand cmd = a.CreateCommand();
                    // The procedures are resolved in the session's master database, so this switch
                    // has to precede every command below.
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));

                    // The checks run in the order section, course, student. When several lists are
                    // empty, only the first matching message is returned.
                    if (sinifsube.Count == 0)
                    {
                        dfn.Basarili = false;
                        dfn.Sonuc = "Şube Seçmelisiniz";
                        return dfn;
                    }
                    if (dersler.Count == 0)
                    {
                        dfn.Basarili = false;
                        dfn.Sonuc = "Ders Seçmelisiniz";
                        return dfn;
                    }
                    if (ogrenci.Count == 0)
                    {
                        dfn.Basarili = false;
                        dfn.Sonuc = "Öğrenci Seçmelisiniz";
                        return dfn;
                    }

                    // Each list is joined the same way: append item plus comma, then drop the last
                    // character. For dersler ["g1","g2","g3"] this gives "g1,g2,g3".
                    string dersguids = ""; foreach (string item in dersler)
                    {
                        dersguids += item + ",";
                    }
                    dersguids = dersguids.Remove(dersguids.Length - 1);
                    string sinifsubeler = ""; foreach (string item in sinifsube)
                    {
                        sinifsubeler += item + ",";
                    }
                    sinifsubeler = sinifsubeler.Remove(sinifsubeler.Length - 1);
                    string ogrenciler = ""; foreach (string item in ogrenci)
                    {
                        ogrenciler += item + ",";
                    }
                    ogrenciler = ogrenciler.Remove(ogrenciler.Length - 1);
                    // odevdurumlarii is not checked for emptiness in this method. An empty list
                    // leaves odev_durumlari as "", so Remove(-1) throws
                    // ArgumentOutOfRangeException and the catch returns that text.
                    string odev_durumlari = ""; foreach (string item in odevdurumlarii)
                    {
                        odev_durumlari += item + ",";
                    }
                    odev_durumlari = odev_durumlari.Remove(odev_durumlari.Length - 1);

                    // exec binds these arguments by position, so the order here must match the
                    // procedure's parameter list.
                    cmd.CommandText = "exec reelistsp_1117_Listele " +
                                   "@subekodu,@akademikyilkodu,@sinifguid,@dersguid,@sinifsube,@ogrenci,@odevdurumlari";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@subekodu", Tools.getstring(bc.subekodu));
                    cmd.Parameters.AddWithValue("@akademikyilkodu", Tools.getstring(bc.akademikyilkodu));
                    cmd.Parameters.AddWithValue("@sinifguid", Tools.getguid(bc.sinifguid));
                    cmd.Parameters.AddWithValue("@dersguid", Tools.getstring(dersguids));
                    cmd.Parameters.AddWithValue("@sinifsube", Tools.getstring(sinifsubeler));
                    cmd.Parameters.AddWithValue("@ogrenci", Tools.getstring(ogrenciler));
                    cmd.Parameters.AddWithValue("@odevdurumlari", Tools.getstring(odev_durumlari));

                    // No timeout: the procedure may run as long as it needs.
                    cmd.CommandTimeout = 0;
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);

                    dfn.Basarili = true;
                    // All rows go back as JSON; zero rows still sets Basarili to true.
                    dfn.Sonuc = Tools.tojson(dt);
                }
                catch (Exception e)
                {
                    // Exceptions are turned into a failed result carrying their full text rather
                    // than being rethrown.
                    dfn.Basarili = false;
                    dfn.Sonuc = e.ToString();
                }
            }

            return dfn;
        }
        /// <summary>
        /// The shape in which KarneOlustur receives the selected students. Only ogr_guid of each
        /// Src in ds is read.
        /// </summary>
        public class Ogrenciler
        {
            public List<Src> ds { get; set; }
        }
        public class Src
        {
            public string ogr_guid { get; set; }
        }
        /// <summary>
        /// Entry point for the report card. The local branch passes all filters to
        /// KarneOlusturlocal, while the remote branch calls api_1117 KarneOlustur with an empty
        /// argument list.
        /// </summary>
        public DefaultReturn KarneOlustur(BaseClass bc, List<string> dersler, List<string> sinifsube, Ogrenciler ogrenci, List<string> odevdurumlarii)
        {
            DefaultReturn dfn = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dfn = KarneOlusturlocal(bc, dersler, sinifsube, ogrenci, odevdurumlarii);
            }
            else
            {
                dfn = StaticClasses.GetApiSonuc2(session.apipath + @"apireelist/api_1117/KarneOlustur", new List<string>(), session, this.GetType().Name);
            }
            return dfn;
        }
        /// <summary>
        /// Builds the report card as one HTML string. A grouped procedure returns one row per
        /// combination to show. For each of those rows a detail procedure supplies the lines of a
        /// bordered table that ends in a question total. Sonuc receives a heading table followed by
        /// these tables, in grouped-row order.
        /// </summary>
        public DefaultReturn KarneOlusturlocal(BaseClass bc, List<string> dersler, List<string> sinifsube, Ogrenciler ogrenci, List<string> odevdurumlarii)
        {
            DefaultReturn dfn = new DefaultReturn();
            using (SqlConnection a = new SqlConnection(o.connectionstring))
            {
                try
                {
                    a.Open();
                    SqlCommand cmd = a.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));

                    if (sinifsube.Count == 0)
                    {
                        dfn.Basarili = false;
                        dfn.Sonuc = "Şube Seçmelisiniz";
                        return dfn;
                    }
                    if (dersler.Count == 0)
                    {
                        dfn.Basarili = false;
                        dfn.Sonuc = "Ders Seçmelisiniz";
                        return dfn;
                    }
                    // ogrenci.ds is read directly. A null ogrenci or ds raises
                    // NullReferenceException, which ends in the catch block as error text.
                    if (ogrenci.ds.Count == 0)
                    {
                        dfn.Basarili = false;
                        dfn.Sonuc = "Öğrenci Seçmelisiniz";
                        return dfn;
                    }
                    // Here the homework-status list is also required, so each of the four joins
                    // below has at least one item and never calls Remove on an empty string.
                    if (odevdurumlarii.Count == 0)
                    {
                        dfn.Basarili = false;
                        dfn.Sonuc = "Ödev Durumu Seçmelisiniz";
                        return dfn;
                    }

                    string dersguids = ""; foreach (string item in dersler)
                    {
                        dersguids += item + ",";
                    }
                    dersguids = dersguids.Remove(dersguids.Length - 1);
                    string odsınıfubeler = ""; foreach (string item in sinifsube)
                    {
                        odsınıfubeler += item + ",";
                    }
                    odsınıfubeler = odsınıfubeler.Remove(odsınıfubeler.Length - 1);
                    // Student identifiers come from each Src.ogr_guid, so ds
                    // [{ogr_guid:"x"},{ogr_guid:"y"}] becomes "x,y".
                    string ogrencilerl = ""; foreach (var item in ogrenci.ds)
                    {
                        ogrencilerl += item.ogr_guid + ",";
                    }
                    ogrencilerl = ogrencilerl.Remove(ogrencilerl.Length - 1);
                    string odevdurm = ""; foreach (string item in odevdurumlarii)
                    {
                        odevdurm += item + ",";
                    }
                    odevdurm = odevdurm.Remove(odevdurm.Length - 1);

                    // The grouped procedure gets the same seven arguments as
                    // reelistsp_1117_Listele. From its rows the code reads ogrenciguid,
                    // kaynakguid, Ödev Durumu, ko_kayitnumarasi and Ad Soyad.
                    cmd.CommandText = "exec reelistsp_1117_ListeleKaynakGruplu " +
                                   "@subekodu,@akademikyilkodu,@sinifguid,@dersguid,@sinifsube,@ogrenci,@odevdurumlari";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@subekodu", Tools.getstring(bc.subekodu));
                    cmd.Parameters.AddWithValue("@akademikyilkodu", Tools.getstring(bc.akademikyilkodu));
                    cmd.Parameters.AddWithValue("@sinifguid", Tools.getguid(bc.sinifguid));
                    cmd.Parameters.AddWithValue("@dersguid", Tools.getstring(dersguids));
                    cmd.Parameters.AddWithValue("@sinifsube", Tools.getstring(odsınıfubeler));
                    cmd.Parameters.AddWithValue("@ogrenci", Tools.getstring(ogrencilerl));
                    cmd.Parameters.AddWithValue("@odevdurumlari", Tools.getstring(odevdurm));
                    cmd.CommandTimeout = 0;
                    // html holds the body of the detail table currently being built and is emptied
                    // after each one. html2 accumulates the whole document returned to the caller.
                    string html = "";
                    string html2 = "";

                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    // When nothing matches the criteria, a failure with its own message is
                    // returned rather than an empty document.
                    if (dt.Rows.Count > 0)
                    {


                        // The heading is written once, at the top, from the first grouped row's
                        // ko_kayitnumarasi and Ad Soyad. Both are HTML-encoded so characters like
                        // < or & display as text.
                        html2 += @"<table width='1002' border='0' cellpadding='0' cellspacing='0' style='margin-top: 20px;padding: 2px 0;'>
                        <tr>
                            <td valign='top' align='left' style='text-align: center; font-size: 20px;'>

                                 <b>" + System.Net.WebUtility.HtmlEncode(Tools.getstring(dt.Rows[0]["ko_kayitnumarasi"])) + "   " + System.Net.WebUtility.HtmlEncode(Tools.getstring(dt.Rows[0]["Ad Soyad"])) + @"</b>
                            </td>
                        </tr>
                    </table>";
                        // One detail table is built per grouped row. The same command object is
                        // reused, with its text and parameters replaced each time.
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            cmd.CommandText = "exec reelistsp_1117_ListeleKaynakBazli " +
                                   "@subekodu,@akademikyilkodu,@sinifguid,@dersguid,@sinifsube,@ogrenci,@kaynakguid,@odevdurumu";
                            // The command still holds the parameters of the previous call. Without
                            // this clear they would pile up across iterations.
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@subekodu", Tools.getstring(bc.subekodu));
                            cmd.Parameters.AddWithValue("@akademikyilkodu", Tools.getstring(bc.akademikyilkodu));
                            cmd.Parameters.AddWithValue("@sinifguid", Tools.getguid(bc.sinifguid));
                            cmd.Parameters.AddWithValue("@dersguid", Tools.getstring(dersguids));
                            cmd.Parameters.AddWithValue("@sinifsube", Tools.getstring(odsınıfubeler));
                            // Here @ogrenci is the single identifier from the current grouped row,
                            // converted with Tools.getguid, not the comma-joined list. @kaynakguid
                            // and @odevdurumu come from that row as well.
                            cmd.Parameters.AddWithValue("@ogrenci", Tools.getguid(dt.Rows[i]["ogrenciguid"]));
                            cmd.Parameters.AddWithValue("@kaynakguid", Tools.getguid(dt.Rows[i]["kaynakguid"]));
                            cmd.Parameters.AddWithValue("@odevdurumu", Tools.getstring(dt.Rows[i]["Ödev Durumu"]));
                            SqlDataAdapter da2 = new SqlDataAdapter(cmd);
                            DataTable dt2 = new DataTable();
                            // dt2 is filled through da, whose SelectCommand is this same cmd. So
                            // it runs the per-resource procedure with the parameters just set.
                            da.Fill(dt2);
                            // Sums Toplam Soru Sayısı over the detail rows via Tools.getdeci. Rows
                            // of 10, 12 and 8 give 30, printed in the closing row.
                            decimal toplam = 0;
                            for (int ix = 0; ix < dt2.Rows.Count; ix++)
                            {
                                toplam += Tools.getdeci(dt2.Rows[ix]["Toplam Soru Sayısı"]);
                            }

                            html += "<tbody>";
                            // Each detail row becomes eight cells in the same order as the header
                            // columns built below, and every value is HTML-encoded.
                            for (int ix = 0; ix < dt2.Rows.Count; ix++)
                            {
                                html += "<tr>";
                                html += "<td style='padding: 2px 0; border-bottom: 0px solid #000;'>" +
                                   System.Net.WebUtility.HtmlEncode(dt2.Rows[ix]["Ödev Durumu"].ToString()) + "</td>";
                                html += "<td style='padding: 2px 0; border-bottom: 0px solid #000;'>" +
                                    System.Net.WebUtility.HtmlEncode(dt2.Rows[ix]["Kaynak Adı"].ToString()) + "</td>";
                                html += "<td style='padding: 2px 0; border-bottom: 0px solid #000;'>" +
                                    System.Net.WebUtility.HtmlEncode(dt2.Rows[ix]["Ünite Adı"].ToString()) + "</td>";
                                html += "<td style='padding: 2px 0; border-bottom: 0px solid #000;'>" +
                                    System.Net.WebUtility.HtmlEncode(dt2.Rows[ix]["Bölüm No"].ToString()) + "</td>";
                                html += "<td style='padding: 2px 0; border-bottom: 0px solid #000;'>" +
                                    System.Net.WebUtility.HtmlEncode(dt2.Rows[ix]["Test No"].ToString()) + "</td>";
                                html += "<td style='padding: 2px 0; border-bottom: 0px solid #000;'>" +
                                    System.Net.WebUtility.HtmlEncode(dt2.Rows[ix]["Toplam Soru Sayısı"].ToString()) + "</td>";
                                html += "<td style='padding: 2px 0; border-bottom: 0px solid #000;'>" +
                                    System.Net.WebUtility.HtmlEncode(dt2.Rows[ix]["Sayfa Başalngıç"].ToString()) + "</td>";
                                html += "<td style='padding: 2px 0; border-bottom: 0px solid #000;'>" +
                                    System.Net.WebUtility.HtmlEncode(dt2.Rows[ix]["Sayfa Bitiş"].ToString()) + "</td>";
                                html += "</tr>";
                            }
                            // The closing row leaves all cells blank except the sixth. That cell
                            // sits under Toplam Soru Sayısı and shows the sum, e.g. "Toplam : 30".
                            html += "<tr>";
                            html += "<td style='padding: 2px 0; border-bottom: 0px solid #000;'></td>";
                            html += "<td style='padding: 2px 0; border-bottom: 0px solid #000;'></td>";
                            html += "<td style='padding: 2px 0; border-bottom: 0px solid #000;'></td>";
                            html += "<td style='padding: 2px 0; border-bottom: 0px solid #000;'></td>";
                            html += "<td style='padding: 2px 0; border-bottom: 0px solid #000;'></td>";
                            html += "<td style='padding: 2px 0; border-bottom: 0px solid #000;'>Toplam : " + toplam.ToString() + "</td>";
                            html += "<td style='padding: 2px 0; border-bottom: 0px solid #000;'></td>";
                            html += "<td style='padding: 2px 0; border-bottom: 0px solid #000;'></td>";
                            html += "</tr></tbody><br/><br/><br/>";
                            // The header and the collected body are wrapped into a new bordered
                            // table and appended to html2. html is then cleared so the next
                            // grouped row starts empty.
                            html2 += @"

                                <table width='1002' border='1' cellpadding='0' cellspacing='0'>
                                <thead>
                                      
                                        <th style='font-weight: bold; border-bottom: 1px; solid #000;'>Ödev Durumu</th>
                                        <th style='font-weight: bold; border-bottom: 1px; solid #000;'>Kaynak Adı</th>
                                        <th style='font-weight: bold; border-bottom: 1px; solid #000;'>Ünite Adı</th>

                                        <th style='font-weight: bold; border-bottom: 1px; solid #000;'>Bölüm No</th>
                                        <th style='font-weight: bold; border-bottom: 1px; solid #000;'>Test No</th>
                                        <th style='font-weight: bold; border-bottom: 1px; solid #000;'>Toplam Soru Sayısı</th>
                                        <th style='font-weight: bold; border-bottom: 1px; solid #000;'>Sayfa Başalngıç</th>
                                        <th style='font-weight: bold; border-bottom: 1px; solid #000;'>Sayfa Bitiş</th>
                                    </tr>
                                </thead>
                                    " + html +
                                    @"
                                </table>";
                            html = "";

                        }
                        // On success Sonuc carries HTML rather than JSON, unlike the other methods
                        // here.
                        dfn.Basarili = true;
                        dfn.Sonuc = Tools.getstring(html2);
                    }
                    else
                    {
                        dfn.Basarili = false;
                        dfn.Sonuc = "Kriterlere Göre Karne Oluşturulamadı";
                        return dfn;
                    }
                }
                catch (Exception e)
                {
                    // Any exception, including one from a detail call midway through the loop,
                    // discards the partial HTML and returns the exception text.
                    dfn.Basarili = false;
                    dfn.Sonuc = e.ToString();
                }
            }

            return dfn;
        }

        /// <summary>
        /// Lists class sections for the filters. The local path queries them for the given branch.
        /// The remote path calls the api_1072 TumSubeleriListele endpoint with no arguments.
        /// </summary>
        public DefaultReturn SinifSubeleriListesi(string subekodu)
        {
            DefaultReturn dfn = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dfn = SinifSubeleriListesiLokal(subekodu);
            }
            else
            {
                dfn = StaticClasses.GetApiSonuc2(session.apipath + @"apireelist/api_1072/TumSubeleriListele", new List<string>(), session, this.GetType().Name);
            }
            return dfn;
        }
        public DefaultReturn SinifSubeleriListesiLokal(string subekodu)
        {
            DefaultReturn dfn = new DefaultReturn();
            using (SqlConnection a = new SqlConnection(o.connectionstring))
            {
                try
                {
                    a.Open();
                    SqlCommand cmd = a.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));

                    // with(nolock) reads without waiting for shared locks, so rows from
                    // uncommitted transactions can appear. Results come back sorted by
                    // snfsube_kodu.
                    cmd.CommandText = "select snfsube_guid,snfsube_kodu,snfsube_adi from REEL_SINIIF_SUBELERI with(nolock) where " +
                        "snfsube_sube=@sube and snfsube_akademikyil=@akademik order by snfsube_kodu";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sube", subekodu);
                    // The academic year comes from o.session.reelist.akademikyil, not from the
                    // caller. subekodu is bound as passed, without Tools.getstring.
                    cmd.Parameters.AddWithValue("@akademik", o.session.reelist.akademikyil);

                    // A failed read is reported through succeed and errormessage on the returned
                    // wrapper, and errormessage is copied into Sonuc.
                    CommonControls.DATATABLEDONUS dt = Tools.GetDataTable(cmd);

                    if (!dt.succeed)
                    {
                        dfn.Basarili = false;
                        dfn.Sonuc = dt.errormessage;
                        return dfn;
                    }

                    dfn.Basarili = true;
                    dfn.Sonuc = Tools.tojson(dt.dataTable);
                }
                catch (Exception e)
                {
                    dfn.Basarili = false;
                    dfn.Sonuc = e.ToString();
                }
            }

            return dfn;
        }
        /// <summary>
        /// Returns every branch for the branch filter. The local path runs a plain query and the
        /// remote path uses the api_1072 endpoint.
        /// </summary>
        public DefaultReturn SubeListesi()
        {
            DefaultReturn dfn = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dfn = SubeListesiLokal();
            }
            else
            {
                dfn = StaticClasses.GetApiSonuc2(session.apipath + @"apireelist/api_1072/TumSubeleriListele", new List<string>(), session, this.GetType().Name);
            }
            return dfn;
        }
        public DefaultReturn SubeListesiLokal()
        {
            DefaultReturn dfn = new DefaultReturn();
            using (SqlConnection a = new SqlConnection(o.connectionstring))
            {
                try
                {
                    a.Open();
                    SqlCommand cmd = a.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));

                    // No filter and no parameters: the whole branch table comes back, ordered by
                    // sube_kod.
                    cmd.CommandText = "select sube_kod,sube_adi from REEL_SUBELER with(nolock) order by sube_kod";
                    cmd.Parameters.Clear();

                    CommonControls.DATATABLEDONUS dt = Tools.GetDataTable(cmd);

                    if (!dt.succeed)
                    {
                        dfn.Basarili = false;
                        dfn.Sonuc = dt.errormessage;
                        return dfn;
                    }

                    dfn.Basarili = true;
                    dfn.Sonuc = Tools.tojson(dt.dataTable);
                }
                catch (Exception e)
                {
                    dfn.Basarili = false;
                    dfn.Sonuc = e.ToString();
                }
            }

            return dfn;
        }

        /// <summary>
        /// Fetches print data for one student between two dates. The remote branch calls the
        /// api_1072 TumSubeleriListele endpoint with no arguments.
        /// </summary>
        public DefaultReturn Yazdir(Guid ogrenciguid, DateTime ilktarih, DateTime sontarih)
        {
            DefaultReturn dfn = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dfn = YazdirLokal(ogrenciguid, ilktarih, sontarih);
            }
            else
            {
                dfn = StaticClasses.GetApiSonuc2(session.apipath + @"apireelist/api_1072/TumSubeleriListele", new List<string>(), session, this.GetType().Name);
            }
            return dfn;
        }
        public DefaultReturn YazdirLokal(Guid ogrenciguid, DateTime ilktarih, DateTime sontarih)
        {
            DefaultReturn dfn = new DefaultReturn();
            using (SqlConnection a = new SqlConnection(o.connectionstring))
            {
                try
                {
                    a.Open();
                    SqlCommand cmd = a.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));

                    // The procedure receives the student identifier and two dates bound as
                    // DateTime values. Its results are read into a DataSet rather than a single
                    // table.
                    cmd.CommandText = "exec reelistp_1117_yazdir @ogrenciguid,@ilktarih,@sontarih";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ogrenciguid", Tools.getguid(ogrenciguid));
                    cmd.Parameters.AddWithValue("@ilktarih", ilktarih);
                    cmd.Parameters.AddWithValue("@sontarih", sontarih);

                    CommonControls.DATASETDONUS dt = Tools.GetDataSet(cmd);

                    if (!dt.succeed)
                    {
                        dfn.Basarili = false;
                        dfn.Sonuc = dt.errormessage;
                        return dfn;
                    }

                    dfn.Basarili = true;
                    // The DataSet is returned twice: as an object in data and serialized as JSON
                    // in Sonuc, so callers can use either form.
                    dfn.data = dt.dataSet;
                    dfn.Sonuc = Tools.tojson(dt.dataSet);
                }
                catch (Exception e)
                {
                    dfn.Basarili = false;
                    dfn.Sonuc = e.ToString();
                }
            }

            return dfn;
        }
    }
}
