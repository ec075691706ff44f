/*
 * Builds an HTML weekly timetable for the signed-in teacher, either by querying the database
 * directly or by calling a remote API, chosen per call by the session's localdencalis flag. The
 * local path turns the user into a teacher guid with two scalar lookups. It then runs a stored
 * procedure that returns lesson rows and period rows, and crosses each period with the five
 * weekdays to fill the cells. The markup or the exception text comes back in a DefaultReturn's
 * Sonuc.
 */
using Newtonsoft.Json;
using ZallaNix.OrtakTanimlar;
using ZallaNix.Evvavo.Sistem.Operasyonlar;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Net;

namespace ZallaNix.Evvavo.Ogretmen
{
	public class mdl_1092_ogretmendersprogrami : BaseModel
	{
		public mdl_1092_ogretmendersprogrami(Oturum o, SessionUser session) : base(o, session)
		{
		}

		/// <summary>
		/// When localdencalis is false, the call goes to the api_1084 endpoint with an empty
		/// argument list, and the remote result is returned as it is.
		/// </summary>
		public DefaultReturn OgretmenleregoreDersProgrami(string subekodu, string akademikyil)
		{
			DefaultReturn result = new DefaultReturn();
			if (Tools.getbool(o.session.localdencalis))
			{
				result = this.OgretmenleregoreDersProgramilocal(subekodu, akademikyil);
			}
			else
			{
				List<string> list = new List<string>();
				result = StaticClasses.GetApiSonuc2(session.apipath + "apievvavo/api_1084/OgretmenleregoreDersProgrami", list, session, this.GetType().Name);
			}
			return result;
		}

		public DefaultReturn OgretmenleregoreDersProgramilocal(string subekodu, string akademikyil)
		{
			DefaultReturn defaultReturn = new DefaultReturn();
			using (SqlConnection sqlConnection = new SqlConnection(o.connectionstring))
			{
				try
				{
					sqlConnection.Open();
					SqlCommand sqlCommand = sqlConnection.CreateCommand();
					// ChangeDatabase switches the open connection, so both lookups and the stored
					// procedure run in the session's master database.
					sqlCommand.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
					sqlCommand.CommandText = "select user_tipkodu from REEL_KULLANICILAR with(nolock) where user_id=@user_id";
					sqlCommand.Parameters.Clear();
					sqlCommand.Parameters.AddWithValue("@user_id", Tools.Tamsayi(o.session.userid));
					// The user's user_tipkodu value is read here and used as the ogretmen_tcno key
					// in the next query.
					string @string = Tools.getstring(sqlCommand.ExecuteScalar());
					sqlCommand.CommandText = "select ogretmen_guid from REEL_OGRETMENLER with(nolock) where ogretmen_tcno=@ogretmen_tcno";
					sqlCommand.Parameters.Clear();
					sqlCommand.Parameters.AddWithValue("@ogretmen_tcno", Tools.getstring(@string));
					string string2 = Tools.getstring(sqlCommand.ExecuteScalar());
					// The procedure must return at least two result sets: table 0 holds lesson
					// rows and table 1 holds periods. With fewer sets, the indexing below throws
					// and the catch reports failure.
					sqlCommand.CommandText = "exec evvavosp_1084_ogretmendersprogrami @ogretmenguid,@subekodu,@akademikyil";
					sqlCommand.Parameters.Clear();
					sqlCommand.Parameters.AddWithValue("@ogretmenguid", Tools.getstring(string2));
					sqlCommand.Parameters.AddWithValue("@subekodu", Tools.getstring(subekodu));
					sqlCommand.Parameters.AddWithValue("@akademikyil", Tools.getstring(akademikyil));
					SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCommand);
					DataSet dataSet = new DataSet();
					sqlDataAdapter.Fill(dataSet);
					// Basarili is set before parsing, but any later exception is caught and sets
					// it back to false.
					defaultReturn.Basarili = true;
					List<mdl_1084_ascaktarim.DersProgrami> list = JsonConvert.DeserializeObject<List<mdl_1084_ascaktarim.DersProgrami>>(Tools.tojson(dataSet.Tables[0]));
					List<mdl_1084_ascaktarim.DersProgramiPeriod> list2 = JsonConvert.DeserializeObject<List<mdl_1084_ascaktarim.DersProgramiPeriod>>(Tools.tojson(dataSet.Tables[1]));
					List<string> list3 = new List<string>();
					list3.Add("Pazartesi");
					list3.Add("Salı");
					list3.Add("Çarşamba");
					list3.Add("Perşembe");
					list3.Add("Cuma");
					// The header columns are the label column plus the five days in the same order
					// as list3, so the two must change together.
					string text = "<table>";
					text += "<tr><th>Ders Saatleri</th><th>Pazartesi</th><th>Salı</th><th>Çarşamba</th><th>Perşembe</th><th>Cuma</th></tr>";
					foreach (mdl_1084_ascaktarim.DersProgramiPeriod item in list2)
					{
						text += "<tr>";
						text = text + "<td>" + WebUtility.HtmlEncode(item.period_name) + "</td>";
						foreach (string gun in list3)
						{
							// A lesson fills a cell when its day text equals the weekday and its
							// derssirasi equals the period name. Find keeps only the first match,
							// so a second lesson in the same slot is not shown.
							mdl_1084_ascaktarim.DersProgrami dersProgrami = list.Find((mdl_1084_ascaktarim.DersProgrami sx) => sx.ders_programi_dersgunu == Tools.getstring(gun) && sx.ders_programi_derssirasi == Tools.getstring(item.period_name));
							if (dersProgrami != null)
							{
								// Without a lesson name, the cell shows the class name and Boş. In
								// both cases the label id is day/period/class code, such as
								// Salı/2.Ders/ followed by the code.
								if (dersProgrami.ders_programi_dersadi_dis != null)
								{
									text = text + "<td><label data-modal=\"colored-success\" class=\"md-trigger pointer\" id=\"" + WebUtility.HtmlEncode(gun) + "/" + WebUtility.HtmlEncode(item.period_name) + "/" + WebUtility.HtmlEncode(dersProgrami.ders_programi_sinifkodu_dis) + "\">" + WebUtility.HtmlEncode(dersProgrami.ders_programi_sinifadi_dis) + " - " + WebUtility.HtmlEncode(dersProgrami.ders_programi_derslik) + "<br/> " + WebUtility.HtmlEncode(dersProgrami.ders_programi_dersadi_dis) + "</label></td>";
								}
								else
								{
									text = text + "<td><label data-modal=\"colored-success\" class=\"md-trigger pointer\" id=\"" + WebUtility.HtmlEncode(gun) + "/" + WebUtility.HtmlEncode(item.period_name) + "/" + WebUtility.HtmlEncode(dersProgrami.ders_programi_sinifkodu_dis) + "\" >" + WebUtility.HtmlEncode(dersProgrami.ders_programi_sinifadi_dis) + "<br/> Boş</label></td>";
								}
							}
							else
							{
								text += "<td></td>";
							}
						}
						// After the period named exactly 4.Ders, the row is closed and a lunch row
						// spanning all six columns is opened, which the closing tag below then
						// ends. With periods 1.Ders to 6.Ders this gives four lesson rows, the
						// lunch row, then two more rows.
						if (item.period_name == "4.Ders")
						{
							text += "</tr>";
							text += "<tr>";
							text += "<td COLSPAN=6>ÖĞLE MOLASI - AFİYET OLSUN</td>";
						}
						text += "</tr>";
					}
					text += "</table>";
					defaultReturn.Sonuc = Tools.getstring(text);
					return defaultReturn;
				}
				catch (Exception ex)
				{
					defaultReturn.Basarili = false;
					defaultReturn.Sonuc = ex.ToString();
					return defaultReturn;
				}
			}
		}
	}
}
