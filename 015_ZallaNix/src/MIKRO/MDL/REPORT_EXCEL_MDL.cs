/*
 * Runs report queries against SQL Server and returns the raw results as ADO.NET tables for Excel
 * report screens. Every public method works the same way: it opens its own connection from the
 * session's connection string, switches to a database, runs one query or stored procedure with
 * bound parameters, fills a DataSet or DataTable and disposes the connection. The class holds no
 * fields, so calls share no state and can run in any order. GetMenuFormNames reads from the
 * session's master database, and each numbered report method runs a procedure in the ERP database
 * named by the session.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using JalmeRia;
using TeldaRia;
using ZallaNix.MuhasebeYonetimi.Raporlar;
using Newtonsoft.Json;

namespace ZallaNix.MIKRO.MDL
{
    public class REPORT_EXCEL_MDL
	{
		#region Get MenuForm Names
		/// <summary>
		/// Lists the saved forms for one company and one menu number, returning each form's
		/// repx_guid as Id and repx_formname as FormName; an empty table means nothing matched.
		/// </summary>
		public DataTable GetMenuFormNames(Utilities.Oturum o, int menuNo)
		{
			DataTable dt = new DataTable();
			using (SqlConnection cnn = new SqlConnection(o.connectionstring))
			{
				cnn.Open();
				SqlCommand cmd = cnn.CreateCommand();
				// A CommandTimeout of 0 lets the command run with no time limit, so a slow query
				// blocks the caller instead of timing out; the report methods below do the same.
				cmd.CommandTimeout = 0;
				// This query targets the session's master database; the report methods switch to
				// the ERP database instead.
				cmd.Connection.ChangeDatabase(o.session.masterdb);
				// The NOLOCK hint reads without taking shared locks, so rows written by
				// uncommitted transactions can appear in the list.
				cmd.CommandText = "select repx_guid as Id, repx_formname as FormName from REEL_REPX with(nolock) where repx_sirketkodu=@sirketKodu and repx_menuno=@menuNo";
				cmd.Parameters.Clear();
				cmd.Parameters.AddWithValue("@sirketKodu", o.session.sirketkodu);
				cmd.Parameters.AddWithValue("@menuNo", menuNo);
				SqlDataAdapter adt = new SqlDataAdapter(cmd);
				// Filling a DataTable keeps only the first result set. The connection is already
				// open, so the adapter leaves it open, and the using block closes it.
				adt.Fill(dt);
			}

			return dt;
		}
		#endregion

		#region 195 Raporu
		/// <summary>
		/// Returns every result set from the procedure as tables in a DataSet, named Table, Table1
		/// and so on in the order the procedure returns them.
		/// </summary>
		public DataSet Get195Data(Utilities.Oturum o, DateTime startDate, DateTime endDate)
		{
			DataSet ds = new DataSet();
			using (SqlConnection cnn = new SqlConnection(o.connectionstring))

			{
				cnn.Open();
				SqlCommand cmd = cnn.CreateCommand();
				cmd.CommandTimeout = 0;
				// The ERP database name goes through Tools.getstring before the switch, and every
				// numbered report method runs its procedure in that database.
				cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
				// EXEC passes the arguments by position, so the order of the names in this text
				// must match the procedure's parameter order. The order of the AddWithValue calls
				// does not matter, since those only bind the batch variables by name.
				cmd.CommandText = "exec reelsp_195_getall @startDate, @endDate";
				cmd.Parameters.Clear();
				cmd.Parameters.AddWithValue("@startDate", startDate);
				cmd.Parameters.AddWithValue("@endDate", endDate);

				SqlDataAdapter adt = new SqlDataAdapter(cmd);
				adt.Fill(ds);
			}

			return ds;
		}
		#endregion

		#region 196 Raporu
		public DataSet Get196Data(Utilities.Oturum o, DateTime startDate, DateTime endDate)
		{
			DataSet ds = new DataSet();
			using (SqlConnection cnn = new SqlConnection(o.connectionstring))

			{
				cnn.Open();
				SqlCommand cmd = cnn.CreateCommand();
				cmd.CommandTimeout = 0;
				cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
				cmd.CommandText = "exec reelsp_196_getall @startDate, @endDate";
				cmd.Parameters.Clear();
				cmd.Parameters.AddWithValue("@startDate", startDate);
				cmd.Parameters.AddWithValue("@endDate", endDate);

				SqlDataAdapter adt = new SqlDataAdapter(cmd);
				adt.Fill(ds);
			}

			return ds;
		}
		#endregion

		#region 275 Raporu
		public DataSet Get275Data(Utilities.Oturum o, DateTime startDate, DateTime endDate)
		{
			DataSet ds = new DataSet();
			using (SqlConnection cnn = new SqlConnection(o.connectionstring))

			{
				cnn.Open();
				SqlCommand cmd = cnn.CreateCommand();
				cmd.CommandTimeout = 0;
				cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
				cmd.CommandText = "exec reelsp_196_getall @startDate, @endDate";
				cmd.Parameters.Clear();
				cmd.Parameters.AddWithValue("@startDate", startDate);
				cmd.Parameters.AddWithValue("@endDate", endDate);

				SqlDataAdapter adt = new SqlDataAdapter(cmd);
				adt.Fill(ds);
			}

			return ds;
		}
		#endregion

		#region 216 Raporu
		/// <summary>
		/// Takes a single date, which goes through Tools.getdate before binding. Get224Data binds
		/// its DateTime directly instead.
		/// </summary>
		public DataSet Get216Data(Utilities.Oturum o, DateTime Date)
		{
			DataSet ds = new DataSet();
			using (SqlConnection cnn = new SqlConnection(o.connectionstring))

			{
				cnn.Open();
				SqlCommand cmd = cnn.CreateCommand();
				cmd.CommandTimeout = 0;
				cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
				cmd.CommandText = "exec reelsp_216_Listele2 @Date";
				cmd.Parameters.Clear();
				cmd.Parameters.AddWithValue("@Date", Tools.getdate(Date));
			

				SqlDataAdapter adt = new SqlDataAdapter(cmd);
				adt.Fill(ds);
			}

			return ds;
		}
		#endregion

		#region 222 Raporu
		public DataSet Get222Data(Utilities.Oturum o, DateTime ilkTarih, DateTime sonTarih)
		{
			DataSet ds = new DataSet();
			using (SqlConnection cnn = new SqlConnection(o.connectionstring))

			{
				cnn.Open();
				SqlCommand cmd = cnn.CreateCommand();
				cmd.CommandTimeout = 0;
				cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
				cmd.CommandText = "exec reelsp_222_Listele @ilkTarih,@sonTarih";
				cmd.Parameters.Clear();
				cmd.Parameters.AddWithValue("@ilkTarih", ilkTarih);
                cmd.Parameters.AddWithValue("@sonTarih", sonTarih);

				SqlDataAdapter adt = new SqlDataAdapter(cmd);
				adt.Fill(ds);
			}

			return ds;
		}
		#endregion

		#region 236 Raporu
		public DataSet Get236Data(Utilities.Oturum o, DateTime ilkTarih, DateTime sonTarih)
		{
			DataSet ds = new DataSet();
			using (SqlConnection cnn = new SqlConnection(o.connectionstring))

			{
				cnn.Open();
				SqlCommand cmd = cnn.CreateCommand();
				cmd.CommandTimeout = 0;
				cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
				cmd.CommandText = "exec reelsp_236_Listele @ilkTarih,@sonTarih";
				cmd.Parameters.Clear();
				cmd.Parameters.AddWithValue("@ilkTarih", ilkTarih);
				cmd.Parameters.AddWithValue("@sonTarih", sonTarih);

				SqlDataAdapter adt = new SqlDataAdapter(cmd);
				adt.Fill(ds);
			}

			return ds;
		}
		#endregion
		#region 293 Raporu
		/// <summary>
		/// Plasiyer goes in as the third positional argument. AddWithValue infers its SQL type from
		/// the .NET string, which becomes nvarchar.
		/// </summary>
		public DataSet Get293Data(Utilities.Oturum o, DateTime ilkTarih, DateTime sonTarih,string Plasiyer)
		{
			DataSet ds = new DataSet();
			using (SqlConnection cnn = new SqlConnection(o.connectionstring))

			{
				cnn.Open();
				SqlCommand cmd = cnn.CreateCommand();
				cmd.CommandTimeout = 0;
				cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
				cmd.CommandText = "exec reelsp_293_Listele @ilkTarih,@sonTarih,@Plasiyer";
				cmd.Parameters.Clear();
				cmd.Parameters.AddWithValue("@ilkTarih", ilkTarih);
				cmd.Parameters.AddWithValue("@sonTarih", sonTarih);
				cmd.Parameters.AddWithValue("@Plasiyer", Plasiyer);

				SqlDataAdapter adt = new SqlDataAdapter(cmd);
				adt.Fill(ds);
			}

			return ds;
		}
		#endregion

		#region 235 Raporu
		/// <summary>
		/// DonemSayisi is bound as an int next to the start date, so the procedure receives a date
		/// and a count rather than a date range.
		/// </summary>
		public DataSet Get235Data(Utilities.Oturum o, DateTime ilkTarih, int DonemSayisi)
		{
			DataSet ds = new DataSet();
			using (SqlConnection cnn = new SqlConnection(o.connectionstring))

			{
				cnn.Open();
				SqlCommand cmd = cnn.CreateCommand();
				cmd.CommandTimeout = 0;
				cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
				cmd.CommandText = "exec reelsp_235_Listele @ilkTarih,@DonemSayisi";
				cmd.Parameters.Clear();
				cmd.Parameters.AddWithValue("@ilkTarih", ilkTarih);
				cmd.Parameters.AddWithValue("@DonemSayisi", DonemSayisi);

				SqlDataAdapter adt = new SqlDataAdapter(cmd);
				adt.Fill(ds);
			}

			return ds;
		}
		#endregion

		#region 252 Raporu
		public DataSet Get252Data(Utilities.Oturum o, string Beyyanname)
		{
			DataSet ds = new DataSet();
			using (SqlConnection cnn = new SqlConnection(o.connectionstring))

			{
				cnn.Open();
				SqlCommand cmd = cnn.CreateCommand();
				cmd.CommandTimeout = 0;
				cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
				cmd.CommandText = "exec reelsp_252_Rapor @Beyanname";
				cmd.Parameters.Clear();
				cmd.Parameters.AddWithValue("@Beyanname", Beyyanname);

				SqlDataAdapter adt = new SqlDataAdapter(cmd);
				adt.Fill(ds);
			}

			return ds;
		}
		/// <summary>
		/// Runs a procedure that takes no arguments and returns all of its result sets as a
		/// DataSet.
		/// </summary>
		public DataSet Get252Beyyaname(Utilities.Oturum o)
		{
			DataSet ds = new DataSet();
			using (SqlConnection cnn = new SqlConnection(o.connectionstring))

			{
				cnn.Open();
				SqlCommand cmd = cnn.CreateCommand();
				cmd.CommandTimeout = 0;
				cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
				cmd.CommandText = "exec reelsp_252_Beyyanameler";
				cmd.Parameters.Clear();

				SqlDataAdapter adt = new SqlDataAdapter(cmd);
				adt.Fill(ds);
			}

			return ds;
		}
		#endregion

		#region 298 Raporu
		/// <summary>
		/// Runs the 298 procedure with no arguments, filled the same way as the other report
		/// methods.
		/// </summary>
		public DataSet Get298(Utilities.Oturum o)
		{
			DataSet ds = new DataSet();
			using (SqlConnection cnn = new SqlConnection(o.connectionstring))

			{
				cnn.Open();
				SqlCommand cmd = cnn.CreateCommand();
				cmd.CommandTimeout = 0;
				cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
				cmd.CommandText = "exec reelsp_298_Rapor";
				cmd.Parameters.Clear();

				SqlDataAdapter adt = new SqlDataAdapter(cmd);
				adt.Fill(ds);
			}

			return ds;
		}
		#endregion

		#region 300 Raporu
		public DataSet Get300(Utilities.Oturum o, DateTime ilkTarih, DateTime sonTarih)
		{
			// The empty DataSet created here is replaced by the deserialized one below, so callers
			// receive whatever the JSON produces.
			DataSet ds = new DataSet();
			using (SqlConnection cnn = new SqlConnection(o.connectionstring))

			{
				cnn.Open();
				SqlCommand cmd = cnn.CreateCommand();
				cmd.CommandTimeout = 0;
				cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
				cmd.CommandText = "exec reelsp_300_Rapor @ilktarih, @sontarih";
				cmd.Parameters.Clear();

				cmd.Parameters.AddWithValue("@ilktarih", ilkTarih);
				cmd.Parameters.AddWithValue("@sontarih", sonTarih);

				// Unlike the other methods, this does not use an adapter. Tools.Doldur runs the
				// command, and the Sonuc string on its result is parsed as JSON into a DataSet
				// with Newtonsoft.Json.
				ds = JsonConvert.DeserializeObject<DataSet>(Tools.Doldur(cmd, true).Sonuc);
			}

			return ds;
		}
		#endregion

		#region 240 Raporu
		/// <summary>
		/// Runs the 240 listing procedure with no parameters; the trailing space in the command
		/// text has no effect.
		/// </summary>
		public DataSet Get240Data(Utilities.Oturum o)
		{
			DataSet ds = new DataSet();
			using (SqlConnection cnn = new SqlConnection(o.connectionstring))

			{
				cnn.Open();
				SqlCommand cmd = cnn.CreateCommand();
				cmd.CommandTimeout = 0;
				cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
				cmd.CommandText = "exec reelsp_240_Listele ";
				cmd.Parameters.Clear();

				SqlDataAdapter adt = new SqlDataAdapter(cmd);
				adt.Fill(ds);
			}

			return ds;
		}
		#endregion

		#region 243 Raporu
		public DataSet Get243Data(Utilities.Oturum o, DateTime Date)
		{
			DataSet ds = new DataSet();
			using (SqlConnection cnn = new SqlConnection(o.connectionstring))

			{
				cnn.Open();
				SqlCommand cmd = cnn.CreateCommand();
				cmd.CommandTimeout = 0;
				cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
				cmd.CommandText = "exec reelsp_243_Listele @Date";
				cmd.Parameters.Clear();
				cmd.Parameters.AddWithValue("@Date", Tools.getdate(Date));

				SqlDataAdapter adt = new SqlDataAdapter(cmd);
				adt.Fill(ds);
			}

			return ds;
		}
		#endregion

		#region 229 Raporu
		/// <summary>
		/// Binds three strings and an int, in positional order seri, Po, Stokkodu and Depo; the int
		/// Depo is inferred as an SQL int.
		/// </summary>
		public DataSet Get229Data(Utilities.Oturum o, string seri,string Po,string Stokkodu,int Depo)
		{
			DataSet ds = new DataSet();
			using (SqlConnection cnn = new SqlConnection(o.connectionstring))

			{
				cnn.Open();
				SqlCommand cmd = cnn.CreateCommand();
				cmd.CommandTimeout = 0;
				cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
				cmd.CommandText = "exec reelsp_229_Listele @seri,@Po,@Stokkodu,@Depo";
				cmd.Parameters.Clear();
				cmd.Parameters.AddWithValue("@seri", seri);
				cmd.Parameters.AddWithValue("@Po", Po);
				cmd.Parameters.AddWithValue("@Stokkodu", Stokkodu);
				cmd.Parameters.AddWithValue("@Depo", Depo);

				SqlDataAdapter adt = new SqlDataAdapter(cmd);
				adt.Fill(ds);
			}

			return ds;
		}

		/// <summary>
		/// Builds a column caption by joining the two values, each first passed through
		/// Tools.getstring, with a hyphen. If both come back unchanged, "3" and "Ana" give "3-Ana".
		/// </summary>
		public string verilenkolonadi(string Depono,string DepoAdi)
		{
			return String.Format("{0}-{1}", Tools.getstring(Depono), Tools.getstring(DepoAdi));
		}
		#endregion

		#region 224 Raporu
		/// <summary>
		/// The DateTime goes in without conversion, so any time part reaches the procedure as is.
		/// </summary>
		public DataSet Get224Data(Utilities.Oturum o, DateTime Tarih)
		{
			DataSet ds = new DataSet();
			using (SqlConnection cnn = new SqlConnection(o.connectionstring))

			{
				cnn.Open();
				SqlCommand cmd = cnn.CreateCommand();
				cmd.CommandTimeout = 0;
				cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
				cmd.CommandText = "exec reelsp_224_Listele @Tarih";
				cmd.Parameters.Clear();
				cmd.Parameters.AddWithValue("@Tarih", Tarih);

				SqlDataAdapter adt = new SqlDataAdapter(cmd);
				adt.Fill(ds);
			}

			return ds;
		}
		#endregion

		#region 74 Raporu
		/// <summary>
		/// Takes a first and last code; both are bound as strings in that positional order.
		/// </summary>
		public DataSet Get74Data(Utilities.Oturum o, String firtCode,String lastCode)
		{
			DataSet ds = new DataSet();
			using (SqlConnection cnn = new SqlConnection(o.connectionstring))
			{
				cnn.Open();
				SqlCommand cmd = cnn.CreateCommand();
				cmd.CommandTimeout = 0;
				cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
				// SET ARITHABORT ON runs in the same batch before the EXEC, so the procedure runs
				// on a session where overflow or divide-by-zero errors end the query. That setting
				// also makes SQL Server pick a plan cached under ARITHABORT ON.
				cmd.CommandText = "SET ARITHABORT ON exec reelsp_74_getall @firtCode,@lastCode";
				cmd.Parameters.Clear();
				cmd.Parameters.AddWithValue("@firtCode", firtCode);
				cmd.Parameters.AddWithValue("@lastCode", lastCode);
				SqlDataAdapter adt = new SqlDataAdapter(cmd);
				adt.Fill(ds);
			}

			return ds;
		}
		#endregion

		#region 238 Raporu
		/// <summary>
		/// All four arguments come from the bddk object, which holds a reference date, a period
		/// count and a date range.
		/// </summary>
		public DataSet Get238Data(Utilities.Oturum o, mdl_238_BddkHesaplamaTablosu.Bddk bddk)
		{
			DataSet ds = new DataSet();
			using (SqlConnection cnn = new SqlConnection(o.connectionstring))
			{
				cnn.Open();
				SqlCommand cmd = cnn.CreateCommand();
				cmd.CommandTimeout = 0;
				cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
				// The four values are passed by position in the order tarih, donemsayisi,
				// ilkTarih, sonTarih, which must match the procedure's declared parameter order.
				cmd.CommandText = "exec reelsp_238_getall @tarih, @donemsayisi,@ilkTarih,@sonTarih";
				cmd.Parameters.Clear();
				cmd.Parameters.AddWithValue("@tarih", bddk.Tarih);
				cmd.Parameters.AddWithValue("@donemsayisi", bddk.DonemSayisi);
				cmd.Parameters.AddWithValue("@ilkTarih", bddk.IlkTarih);
				cmd.Parameters.AddWithValue("@sonTarih", bddk.SonTarih);

				SqlDataAdapter adt = new SqlDataAdapter(cmd);
				adt.Fill(ds);
			}

			return ds;
		}
		#endregion
	}
}
