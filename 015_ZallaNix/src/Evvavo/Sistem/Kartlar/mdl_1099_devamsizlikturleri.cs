/*
 * Manages absence types in REEL_DEVAMSIZLIK_TURLERI, each holding a name, a boolean
 * devtur_ogrencinindevamsizligindandussun flag and a default flag. Each public operation either
 * runs its local method against the session's master database or posts to an api_1099 path, chosen
 * by the localdencalis flag. Before writing, the local save and update look for another row
 * already marked devtur_default and refuse to add a second default. Listing returns the rows as
 * JSON, with the default type first.
 */
using Newtonsoft.Json;
using System;
using System.Net.Http;
using System.Collections.Generic;
using System.Data.SqlClient;
using RestSharp;
using System.Linq;
using System.Data;
using Microsoft.SqlServer.Server;
using DalleDex.Structure;
using DalleDex.Evvavo.Sistem.Kartlar;
using TeldaRia;
using TeldaRia.Utilities;
using ZallaNix.OrtakTanimlar;
using static TeldaRia.DefaultReturn;
using DalleDex.Evvavo.Kartlar;

namespace ZallaNix.Evvavo.Sistem.Kartlar
{
	public class mdl_1099_devamsizlikturleri:BaseModel
	{
		public mdl_1099_devamsizlikturleri(Oturum o, SessionUser session) : base(o, session)
		{

		}
		/// <summary>
		/// When localdencalis is false, bc is serialized to JSON and sent as the only argument to
		/// the api_1099 Kaydet path.
		/// </summary>
		public DefaultReturn Kaydet(Baseclass bc)
		{
			DefaultReturn result = new DefaultReturn();
			if (Tools.getbool(o.session.localdencalis))
			{
				result = KaydetLokal(bc);
			}
			else
			{
				result = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1099/Kaydet", new List<string>() { Tools.tojson(bc) }, session, this.GetType().Name);
			}
			return result;
		}
		/// <summary>
		/// Inserts a new absence type with a fresh devtur_guid after checking the name and the
		/// single-default rule.
		/// </summary>
		public DefaultReturn KaydetLokal(Baseclass bc)
		{
			DefaultReturn result = new DefaultReturn();
			try
			{
				using (SqlConnection conn = new SqlConnection(o.connectionstring))
				{
					conn.Open();
					SqlCommand cmd = conn.CreateCommand();
					cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
					REEL_DEVAMSIZLIK_TURLERI rpt = new REEL_DEVAMSIZLIK_TURLERI(cmd);
					rpt.Temizle();
					// Here the transaction opens before validation. An early return leaves it
					// uncommitted, and disposing the connection at the end of the using block
					// discards it.
					SqlTransaction tran = conn.BeginTransaction(IsolationLevel.ReadCommitted);
					cmd.Transaction = tran;

					if (string.IsNullOrEmpty(Tools.getstring(bc.devtur_isim)))
					{
						result.Basarili = false;
						result.Sonuc = "Devamsızlık Türünün İsmini Giriniz";
						return result;
					}

					// Only a new default type triggers this lookup, and any existing row with
					// devtur_default=1 blocks the insert. For example, with type A as default,
					// saving B with devtur_default true is refused, while saving B with false goes
					// ahead.
					if (bc.devtur_default)
					{
						cmd.CommandText = "select * from REEL_DEVAMSIZLIK_TURLERI with(nolock) where devtur_default=1";
						cmd.Parameters.Clear();
						if (rpt.ReadData(cmd))
						{
							result.Basarili = false;
							result.Sonuc = "Defautl Olarak Başka Bir Tür Yapılmıştır.";
							return result;
						}
					}
					// Creation and last-update fields both get the current time and user, so a
					// fresh row looks as if it was just updated.
					rpt.devtur_createdate = DateTime.Now;
					rpt.devtur_createuser = o.session.userid;
					
					rpt.devtur_lastupdate = DateTime.Now;
					rpt.devtur_lastupuser = o.session.userid;
					rpt.devtur_isim = Tools.getstring(bc.devtur_isim);
					rpt.devtur_ogrencinindevamsizligindandussun = Tools.getbool(bc.devtur_ogrencinindevamsizligindandussun);
					rpt.devtur_default = Tools.getbool(bc.devtur_default);
					rpt.devtur_guid = Guid.NewGuid();
					result = rpt.Insert(cmd);
					if (!result.Basarili)
					{
						tran.Rollback();
						result.Sonuc = "Kaydetme Hatası: " + result.Sonuc;
						return result;
					}
					
					result.Sonuc = "Kayıt Başarılı";
					result.Basarili = true;
					tran.Commit();
				}
			}
			catch (Exception ex)
			{
				result.Basarili = false;
				result.Sonuc = ex.ToString();
			}
			return result;
		}
		/// <summary>
		/// Chooses between SilLocal and the remote Sil path by the localdencalis flag.
		/// </summary>
		public DefaultReturn Sil(string guid)
		{
			DefaultReturn result = new DefaultReturn();
			if (Tools.getbool(o.session.localdencalis))
			{
				result = SilLocal(guid);
			}
			else
			{
				result = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1099/Sil", new List<string>() { }, session, this.GetType().Name);
			}
			return result;
		}
		/// <summary>
		/// Finds the type by devtur_guid and deletes it by its integer devtur_id. No transaction is
		/// opened here, so the delete runs on its own. When no row matches the guid, the method
		/// returns the not-deleted message.
		/// </summary>
		public DefaultReturn SilLocal(string guid)
		{
			DefaultReturn result = new DefaultReturn();
			using (SqlConnection conn = new SqlConnection(o.connectionstring))
			{
				try
				{
					conn.Open();
					SqlCommand cmd = conn.CreateCommand();
					cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
					REEL_DEVAMSIZLIK_TURLERI rpt = new REEL_DEVAMSIZLIK_TURLERI(cmd);
			
					cmd.CommandText = "select * from REEL_DEVAMSIZLIK_TURLERI with(nolock) where devtur_guid=@devtur_guid";
					cmd.Parameters.Clear();
					cmd.Parameters.AddWithValue("@devtur_guid", Tools.getguid(guid));
					if (rpt.ReadData(cmd))
					{
						result.Basarili = rpt.Delete(cmd, Tools.Tamsayi(rpt.devtur_id));
					}
					else
					{
						result.Basarili = false;
						result.Sonuc = "Devamsızlık Türü Silinemedi.";
						return result;
					}
					
					result.Sonuc = "Devamsızlık Türü Silindi.";
					result.Basarili = true;
				}
				catch (Exception ex)
				{
					result.Basarili = false;
					result.Sonuc = ex.ToString();
				}
			}
			return result;
		}
		/// <summary>
		/// When localdencalis is false, bc is sent as JSON to the api_1099 Guncelle path.
		/// </summary>
		public DefaultReturn Guncelle(Baseclass bc)
		{
			DefaultReturn result = new DefaultReturn();
			if (Tools.getbool(o.session.localdencalis))
			{
				result = Guncellelocal(bc);
			}
			else
			{
				result = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1099/Guncelle", new List<string>() { Tools.tojson(bc) }, session, this.GetType().Name);
			}
			return result;
		}
		/// <summary>
		/// Updates an existing type found by devtur_guid, replacing its name and both flags and
		/// stamping the last-update time and user.
		/// </summary>
		public DefaultReturn Guncellelocal(Baseclass bc)
		{
			DefaultReturn result = new DefaultReturn();
			try
			{
				using (SqlConnection conn = new SqlConnection(o.connectionstring))
				{
					conn.Open();
					SqlCommand cmd = conn.CreateCommand();
					cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
					REEL_DEVAMSIZLIK_TURLERI rpt = new REEL_DEVAMSIZLIK_TURLERI(cmd);
					rpt.Temizle();
					SqlTransaction tran = conn.BeginTransaction(IsolationLevel.ReadCommitted);
					cmd.Transaction = tran;

					// The default lookup excludes the row being edited, so re-saving the current
					// default is allowed. For example, with A as default, editing A with
					// devtur_default true finds no other row and proceeds, but editing B the same
					// way finds A and is refused.
					if (bc.devtur_default)
					{
						cmd.CommandText = "select * from REEL_DEVAMSIZLIK_TURLERI with(nolock) where devtur_default=1 and devtur_guid <>@guid";
						cmd.Parameters.Clear();
						cmd.Parameters.AddWithValue("@guid", Tools.getguid(bc.devtur_guid));
						if (rpt.ReadData(cmd))
						{
							result.Basarili = false;
							result.Sonuc = "Defautl Olarak Başka Bir Tür Yapılmıştır.";
							return result;
						}
					}
					// Loads the stored row into rpt so that the Update below acts on that record.
					cmd.CommandText = "select * from REEL_DEVAMSIZLIK_TURLERI with(nolock) where devtur_guid=@devtur_guid";
					cmd.Parameters.Clear();
					cmd.Parameters.AddWithValue("@devtur_guid",Tools.getguid(bc.devtur_guid));
					rpt.ReadData(cmd);
					
					if (string.IsNullOrEmpty(Tools.getstring(bc.devtur_isim)))
					{
						result.Basarili = false;
						result.Sonuc = "Akademik Yıl Seçiniz";
						return result;
					}


					rpt.devtur_lastupdate = DateTime.Now;
					rpt.devtur_lastupuser = o.session.userid;

					rpt.devtur_ogrencinindevamsizligindandussun = Tools.getbool(bc.devtur_ogrencinindevamsizligindandussun);
					rpt.devtur_default = Tools.getbool(bc.devtur_default);
					rpt.devtur_isim = Tools.getstring(bc.devtur_isim);
					result = rpt.Update(cmd);
					if (!result.Basarili)
					{
						tran.Rollback();
						result.Sonuc = "Güncelleme Hatası: "+result.Sonuc;
						return result;
					}
					result.Sonuc = "Kayıt Başarılı";
					result.Basarili = true;
					tran.Commit();
				}
			}
			catch (Exception ex)
			{
				result.Basarili = false;
				result.Sonuc = ex.ToString();
			}
			return result;
		}
		/// <summary>
		/// Chooses between ListeleLocal and the remote Listele path by the localdencalis flag.
		/// </summary>
		public DefaultReturn Listele(string isim)
		{
			DefaultReturn result = new DefaultReturn();
			if (Tools.getbool(o.session.localdencalis))
			{
				result = ListeleLocal(isim);
			}
			else
			{
				result = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1099/Listele", new List<string>() { }, session, this.GetType().Name);
			}
			return result;
		}
		/// <summary>
		/// Returns the absence types as a JSON-serialized DataTable in Sonuc.
		/// </summary>
		public DefaultReturn ListeleLocal(string isim)
		{
			DefaultReturn result = new DefaultReturn();
			using (SqlConnection conn = new SqlConnection(o.connectionstring))
			{
				try
				{
					conn.Open();
					SqlCommand cmd = conn.CreateCommand();
					cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
					REEL_DEVAMSIZLIK_TURLERI rpt = new REEL_DEVAMSIZLIK_TURLERI(cmd);
					// An empty isim disables the name filter and returns every type. Sorting
					// devtur_default descending puts rows with the bit set to 1 ahead of those
					// with 0, so the default type is listed first.
					cmd.CommandText = "select * from REEL_DEVAMSIZLIK_TURLERI with(nolock) where (devtur_isim =@isim or @isim='') order by devtur_default desc";
					cmd.Parameters.Clear();
					cmd.Parameters.AddWithValue("@isim", Tools.getstring(isim));

					SqlDataAdapter adp = new SqlDataAdapter(cmd);
					DataTable dt = new DataTable();
					adp.Fill(dt);
					result.Basarili = true;
					result.Sonuc = Tools.tojson(dt);
				}
				catch (Exception ex)
				{
					string hata = ex.Message;
					// A missing table surfaces as an "Invalid object name" message. It is reported
					// with the bilgieksik code and a prompt to define an absence type, while other
					// errors keep their full text.
					var isinstance = hata.StartsWith("Invalid object name");
					if (isinstance)
					{
						result.Sonuc = "Devamsızlık Türü Tanımlamalısınız ...";
						result.Basarili = false;
						result.Hatakodu = DefaultReturn.Hatakodlari.bilgieksik;
					}
					else
					{
						result.Basarili = false;
						result.Sonuc = ex.ToString();
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Request shape for save and update. Unlike the school form, devtur_guid here is a Guid
		/// and both flags are bools, so the guid query parameters are built directly from this
		/// value.
		/// </summary>
		public class Baseclass
		{
			public string devtur_isim { get; set; }
			public bool devtur_ogrencinindevamsizligindandussun { get; set; }
			public bool devtur_default { get; set; }
			public Guid devtur_guid { get; set; }

		}
	}
}
