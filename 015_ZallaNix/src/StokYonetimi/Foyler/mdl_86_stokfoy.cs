/*
 * Builds a stock ledger ("föy") report for one stock code, and finds the neighbouring stock codes.
 * Listele decides where the work happens. If the session is set to run locally, ListeleLokal
 * queries the ERP database directly. Otherwise the filter is serialized and sent to the matching
 * remote API. The local path first confirms that the stock code exists in STOKLAR, then runs a
 * stored procedure with the user id, the warehouse and the date range. SonrakiStok and OncekiStok
 * step forward or back through STOKLAR in sto_kod order.
 */
using System.Collections.Generic;
using System;
using System.Data.SqlClient;
using ReelClassLibrary;
using TeldaRia.Utilities;
using TeldaRia;
using WelmeVia.MIKRO.Ortak;
using ZallaNix.OrtakTanimlar;

namespace ZallaNix.StokYonetimi.Foyler
{
	
	public class mdl_86_stokfoy:BaseModel
	{
		
		public mdl_86_stokfoy(Oturum o,SessionUser session) : base (o,session)
		{

		}
		
		/// <summary>
		/// Report filter: the date range Ilktarih–Sontarih, the stock code and the warehouse
		/// number. It travels either as stored-procedure parameters or as JSON to the API.
		/// </summary>
		public class StokFoy
		{
			public DateTime Ilktarih { get; set; }
			
			public DateTime Sontarih { get; set; }
			
			public string Stokkod { get; set; }
			
			public string Depono { get; set; }
		}
		
		/// <summary>
		/// The outcome depends only on session.localdencalis. Both branches return a DefaultReturn,
		/// so callers see the same shape whether the report ran locally or remotely.
		/// </summary>
		public DefaultReturn Listele(StokFoy stokFoy)
				{
					DefaultReturn c = new DefaultReturn    ();
					if (o.session.localdencalis.getbool() )
					{
						c = ListeleLokal( stokFoy);
					}
					else
					{
						// The whole filter goes as a single JSON string in a one-element list. The
						// class name is passed along with the session.
						c = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_86_stokfoy/Listele",new List<string>(){stokFoy.tojson()},session, this.GetType().Name);
					}
					return c;
				}
				public DefaultReturn ListeleLokal(StokFoy stokFoy)
				{
					DefaultReturn c = new  DefaultReturn();
					try
	                {
						// A null or empty code is rejected before any connection is opened, so no
						// database round trip happens for an unselected stock.
						if ( string.IsNullOrEmpty(stokFoy.Stokkod )  )
						{
							c.Basarili = false;
							c.Sonuc = "Stok Seçiniz!";
							return c;
						}
	                    using (SqlConnection cn = new SqlConnection(o.connectionstring))
	                    {
	                        cn.Open();
							// The connection string opens a server-level connection. The ERP
							// database named in the session must be selected before STOKLAR or the
							// procedure can be resolved.
							cn.ChangeDatabase(o.session.erp.erpdbname);
							SqlCommand cmd=cn.CreateCommand();
							// A timeout of 0 makes ADO.NET wait indefinitely, so a long ledger
							// over a wide date range is never cut off by the client.
							cmd.CommandTimeout = 0;
							STOKLAR yStok = new STOKLAR();
							cmd.CommandText = "SELECT * FROM STOKLAR with(nolock) where sto_kod=@stokkodu";
							cmd.Parameters.Clear();
							cmd.Parameters.AddWithValue("@stokkodu",stokFoy.Stokkod);
							// The procedure runs only when ReadData on this code reports success.
							// Otherwise a two-line message is returned and no report is produced.
							if (!yStok.ReadData(cmd,session.erp.erpversiyon).Basarili)
							{
								c.Basarili = false;
								c.Sonuc = "Geçersiz Stok!" + Environment.NewLine + "Stok Seçiniz!";
								return c;
							}
							
							cmd.CommandText="exec reelsp_86_StokFoyListele @userid,@stokkod,@depo,@ilktarih,@sontarih";
							// The same command object is reused, so the @stokkodu parameter from
							// the existence check must be cleared. Otherwise the procedure call
							// would be sent with an extra parameter.
							cmd.Parameters.Clear();
							cmd.Parameters.AddWithValue("@userid",o.session.userid);
							cmd.Parameters.AddWithValue("@stokkod",stokFoy.Stokkod);
							cmd.Parameters.AddWithValue("@depo",stokFoy.Depono);
							cmd.Parameters.AddWithValue("@ilktarih",stokFoy.Ilktarih);
							cmd.Parameters.AddWithValue("@sontarih",stokFoy.Sontarih);
							// The result of Doldur replaces c entirely, so its success flag and
							// content come from that helper, not from this method.
							c=cmd.Doldur();
	                    }
					}
					catch(Exception ex)
					{
						c.Basarili=false;
						// Any failure, including connection, database switch or procedure errors,
						// ends here with the full exception text in Sonuc instead of being thrown
						// to the caller.
						c.Sonuc=ex.ToString();
					}
					return c;
				}
				
				/// <summary>
				/// Returns the first sto_kod that sorts after the given value. For example, with
				/// codes A1, A2 and B1 stored and a search value of A2, the query yields B1.
				/// Basarili is set before ExecuteScalar, so an exception in that call still ends up
				/// as false in the catch block.
				/// </summary>
				public DefaultReturn SonrakiStok(Oturum o,string stokKodu)
				{
					DefaultReturn c = new  DefaultReturn();
					try
					{
						using (var cn= new SqlConnection(o.connectionstring))
						{
							cn.Open();
							var cmd=cn.CreateCommand();
							
							cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
							
							// The index hint names NDX_STOKLAR_02. SQL Server raises an error if
							// that index does not exist, and the catch block turns it into a
							// failed result.
							cmd.CommandText="SELECT TOP 1 sto_kod FROM STOKLAR WITH ( NOLOCK , INDEX = NDX_STOKLAR_02 ) " +
							" WHERE sto_kod>@sokkodu ORDER BY sto_kod ASC";
							
							cmd.Parameters.Clear();
							cmd.Parameters.AddWithValue("@sokkodu",stokKodu.mysearch());
							
							c.Basarili=true;
							c.Sonuc=cmd.ExecuteScalar().getstring();
						}
					}
					catch(Exception exp)
					{
						c.Basarili =false;
						c.Sonuc=exp.getstring();
					}
					return c;
				}
				
				
				
				/// <summary>
				/// Mirror of SonrakiStok: a strict less-than comparison with descending order gives
				/// the closest code before the given value. For example, a search value of A2 among
				/// A1, A2 and B1 yields A1.
				/// </summary>
				public DefaultReturn OncekiStok(Oturum o,string stokKodu)
				{
					DefaultReturn c = new  DefaultReturn();
					try
					{
						using (var cn= new SqlConnection (o.connectionstring))
						{
							cn.Open();
							var cmd=cn.CreateCommand();
							
							cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
							
							cmd.CommandText="SELECT TOP 1 sto_kod FROM STOKLAR WITH ( NOLOCK , INDEX = NDX_STOKLAR_02 ) "+
							" WHERE sto_kod<@sokkodu ORDER BY sto_kod desc";
							
							cmd.Parameters.Clear();
							cmd.Parameters.AddWithValue("@sokkodu",stokKodu.mysearch());
							
							c.Basarili=true;
							c.Sonuc=cmd.ExecuteScalar().getstring();
						}
					}
					catch(Exception exp)
					{
						c.Basarili =false;
						c.Sonuc=exp.getstring();
					}
					return c;
				}
	}
}
