/*
 * Produces an order ledger report for one stock code, filtered by an order status and a date
 * range. Listele either runs the report locally or posts the serialized filter to the remote API,
 * depending on the session's local-run flag. The local path first checks that the stock code
 * exists in STOKLAR in the ERP database. Only then does it call the order-ledger stored procedure
 * on the same connection and command.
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
	
	public class mdl_87_stok_siparisFoy
	{
		private readonly Oturum o;
		private readonly SessionUser session;
		public mdl_87_stok_siparisFoy(Oturum o,SessionUser session)
		{
			this.o = o;
			this.session = session;
		}
		
		public class Stok_SiparisFoy
		{
			public DateTime Ilktarih { get; set; }
			
			public DateTime Sontarih { get; set; }
			
			public string Stokkod { get; set; }
			
			public int Durumu { get; set; }
		}
		
		/// <summary>
		/// The choice of path follows only session.localdencalis. Both paths return a
		/// DefaultReturn.
		/// </summary>
		public DefaultReturn Listele(Stok_SiparisFoy stokSiparisFoy)
				{
					DefaultReturn c = new DefaultReturn    ();
					if (o.session.localdencalis.getbool() )
					{
						c = ListeleLokal( stokSiparisFoy);
					}
					else
					{
						c = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_87_stok_siparisFoy/Listele",new List<string>(){stokSiparisFoy.tojson()},session, this.GetType().Name);
					}
					return c;
				}
				/// <summary>
				/// Returns a failed result with a message when no stock is chosen or the code is
				/// not found. Otherwise the result comes from Doldur over the procedure's output.
				/// </summary>
				public DefaultReturn ListeleLokal(Stok_SiparisFoy stokSiparisFoy)
				{
					DefaultReturn c = new  DefaultReturn();
					try
	                {
						if ( string.IsNullOrEmpty(stokSiparisFoy.Stokkod )  )
						{
							c.Basarili = false;
							c.Sonuc = "Stok Seçiniz!";
							return c;
						}
	                    using (SqlConnection cn = new SqlConnection(o.connectionstring))
	                    {
	                        cn.Open();
							// The ERP database from the session must be selected before STOKLAR is
							// queried.
							cn.ChangeDatabase(o.session.erp.erpdbname);
							SqlCommand cmd=cn.CreateCommand();
							// 0 means no client-side timeout.
							cmd.CommandTimeout = 0;
							STOKLAR yStok = new STOKLAR();
							cmd.CommandText = "SELECT * FROM STOKLAR with(nolock) where sto_kod=@stokkodu";
							cmd.Parameters.Clear();
							cmd.Parameters.AddWithValue("@stokkodu",stokSiparisFoy.Stokkod);
							// ReadData must report success for the procedure to run at all.
							if (!yStok.ReadData(cmd,session.erp.erpversiyon).Basarili)
							{
								c.Basarili = false;
								c.Sonuc = "Geçersiz Stok!" + Environment.NewLine + "Stok Seçiniz!";
								return c;
							}
							
							cmd.CommandText="exec reelsp_87_StokSiparisFoyListele @userid,@stokkod,@durumu,@ilktarih,@sontarih";
							// The command is reused, so the earlier @stokkodu parameter is removed
							// first.
							cmd.Parameters.Clear();
							cmd.Parameters.AddWithValue("@userid",o.session.userid);
							cmd.Parameters.AddWithValue("@stokkod",stokSiparisFoy.Stokkod);
							cmd.Parameters.AddWithValue("@durumu",stokSiparisFoy.Durumu);
							cmd.Parameters.AddWithValue("@ilktarih",stokSiparisFoy.Ilktarih);
							cmd.Parameters.AddWithValue("@sontarih",stokSiparisFoy.Sontarih);
							c=cmd.Doldur();
	                    }
					}
					catch(Exception ex)
					{
						c.Basarili=false;
						// Exceptions are returned as text in Sonuc, not rethrown.
						c.Sonuc=ex.ToString();
					}
					return c;
				}
	}
}
