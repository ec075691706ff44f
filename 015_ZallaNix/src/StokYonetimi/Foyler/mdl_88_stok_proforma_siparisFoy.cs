/*
 * Produces a proforma order ledger for one stock code, filtered by status and date range. Listele
 * runs it locally or forwards the JSON-serialized filter to the API, depending on the session's
 * local-run flag. Locally, the stock code is first validated against STOKLAR in the ERP database.
 * Then the proforma order stored procedure runs on the same command, and its output is turned into
 * the result by Doldur.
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
	
	public class mdl_88_stok_proforma_siparisFoy
	{
		private readonly Oturum o;
		private readonly SessionUser session;
		public mdl_88_stok_proforma_siparisFoy(Oturum o,SessionUser session)
		{
			this.o = o;
			this.session = session;
		}
		
		public class Stok_ProformaSiparisFoy
		{
			public DateTime Ilktarih { get; set; }
			
			public DateTime Sontarih { get; set; }
			
			public string Stokkod { get; set; }
			
			public int Durumu { get; set; }
		}
		
		public DefaultReturn Listele(Stok_ProformaSiparisFoy stokProformaSiparisFoy)
				{
					DefaultReturn c = new DefaultReturn    ();
					if (o.session.localdencalis.getbool() )
					{
						c = ListeleLokal( stokProformaSiparisFoy);
					}
					else
					{
						// A remote call with the filter serialized as one JSON string in a
						// single-element list.
						c = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_88_stok_proforma_siparisFoy/Listele",new List<string>(){stokProformaSiparisFoy.tojson()},session, this.GetType().Name);
					}
					return c;
				}
				/// <summary>
				/// Validation happens in two stages: an empty code is rejected without touching the
				/// database, and an unknown code is rejected after the STOKLAR lookup.
				/// </summary>
				public DefaultReturn ListeleLokal(Stok_ProformaSiparisFoy stokSiparisFoy)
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
							// The server connection is switched to the ERP database named in the
							// session before any query.
							cn.ChangeDatabase(o.session.erp.erpdbname);
							SqlCommand cmd=cn.CreateCommand();
							// With a timeout of 0 the client waits as long as the procedure takes.
							cmd.CommandTimeout = 0;
							STOKLAR yStok = new STOKLAR();
							cmd.CommandText = "SELECT * FROM STOKLAR with(NOLOCK) where sto_kod=@stokkodu";
							cmd.Parameters.Clear();
							cmd.Parameters.AddWithValue("@stokkodu",stokSiparisFoy.Stokkod);
							// The procedure runs only if ReadData reports success for this code.
							if (!yStok.ReadData(cmd,session.erp.erpversiyon).Basarili)
							{
								c.Basarili = false;
								c.Sonuc = "Geçersiz Stok!" + Environment.NewLine + "Stok Seçiniz!";
								return c;
							}
							
							cmd.CommandText="exec reelsp_88_StokProformaSiparisFoyListele @userid,@stokkod,@durumu,@ilktarih,@sontarih";
							// Clearing drops @stokkodu from the lookup, so only the five procedure
							// parameters are sent.
							cmd.Parameters.Clear();
							cmd.Parameters.AddWithValue("@userid",o.session.userid);
							cmd.Parameters.AddWithValue("@stokkod",stokSiparisFoy.Stokkod);
							cmd.Parameters.AddWithValue("@durumu",stokSiparisFoy.Durumu);
							cmd.Parameters.AddWithValue("@ilktarih",stokSiparisFoy.Ilktarih);
							cmd.Parameters.AddWithValue("@sontarih",stokSiparisFoy.Sontarih);
							// Doldur's result replaces c, including its success flag.
							c=cmd.Doldur();
	                    }
					}
					catch(Exception ex)
					{
						c.Basarili=false;
						// Any exception becomes a failed result carrying the full exception text.
						c.Sonuc=ex.ToString();
					}
					return c;
				}
	}
}
