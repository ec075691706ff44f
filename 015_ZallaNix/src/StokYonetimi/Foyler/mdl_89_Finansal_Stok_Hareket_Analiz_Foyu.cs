/*
 * Builds a stock movement analysis report for one stock code, a warehouse and a date range.
 * Listele either runs it locally or sends the JSON-serialized filter to the matching API,
 * depending on the session's local-run flag. The local path validates the stock code against
 * STOKLAR in the ERP database. It then executes reelsp_86_StokFoyListele with the user id, stock
 * code, warehouse and dates. Results and errors are both returned as DefaultReturn rather than
 * thrown.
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
	
	public class mdl_89_Finansal_Stok_Hareket_Analiz_Foyu
	{
		private readonly Oturum o;
		private readonly SessionUser session;
		public mdl_89_Finansal_Stok_Hareket_Analiz_Foyu (Oturum o,SessionUser session)
		{
			this.o = o;
			this.session = session;
		}
		
		public class Finansal_Stok_Hareket_Analiz_Foyu 
		{
			public DateTime Ilktarih { get; set; }
			
			public DateTime Sontarih { get; set; }
			
			public string Stokkod { get; set; }
			
			public string Depo { get; set; }
		}

		/// <summary>
		/// A filter shape that adds a pallet barcode to the stock, warehouse and date fields.
		/// </summary>
		public class StokDepoPaletTarihAnalizFoyu
		{
			public DateTime Ilktarih { get; set; }

			public DateTime Sontarih { get; set; }

			public string Stokkod { get; set; }

			public string PaletBarkodu { get; set; }
			
			public string Depo { get; set; }

		}
		
		/// <summary>
		/// Only session.localdencalis decides between the local query and the API call.
		/// </summary>
		public DefaultReturn Listele(Finansal_Stok_Hareket_Analiz_Foyu finansal_Stok_Hareket_Analiz_Foyu)
				{
					DefaultReturn c = new DefaultReturn    ();
					if (o.session.localdencalis.getbool() )
					{
						c = ListeleLokal( finansal_Stok_Hareket_Analiz_Foyu);
					}
					else
					{
						// The filter is serialized to one JSON string and posted with the session.
						// The class name is passed as the last argument.
						c = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_89_Finansal_Stok_Hareket_Analiz_Foyu/Listele",new List<string>(){finansal_Stok_Hareket_Analiz_Foyu.tojson()},session, this.GetType().Name);
					}
					return c;
				}
				/// <summary>
				/// Returns early with a message for an empty or unknown stock code. Otherwise it
				/// returns whatever Doldur builds from the procedure's output.
				/// </summary>
				public DefaultReturn ListeleLokal(Finansal_Stok_Hareket_Analiz_Foyu finansal_Stok_Hareket_Analiz_Foyu)
				{
					DefaultReturn c = new  DefaultReturn();
					try
	                {
						if ( string.IsNullOrEmpty(finansal_Stok_Hareket_Analiz_Foyu.Stokkod )  )
						{
							c.Basarili = false;
							c.Sonuc = "Stok Seçiniz!";
							return c;
						}
	                    using (SqlConnection cn = new SqlConnection(o.connectionstring))
	                    {
	                        cn.Open();
							// STOKLAR and the procedure live in the ERP database named by the
							// session, so the connection must switch to it first.
							cn.ChangeDatabase(o.session.erp.erpdbname);
							SqlCommand cmd=cn.CreateCommand();
							// 0 disables the client command timeout.
							cmd.CommandTimeout = 0;
							STOKLAR yStok = new STOKLAR();
							cmd.CommandText = "SELECT * FROM STOKLAR with(nolock) where sto_kod=@stokkodu";
							cmd.Parameters.Clear();
							cmd.Parameters.AddWithValue("@stokkodu",finansal_Stok_Hareket_Analiz_Foyu.Stokkod);
							// A code that ReadData cannot read successfully stops the method
							// before the report procedure is called.
							if (!yStok.ReadData(cmd,session.erp.erpversiyon).Basarili)
							{
								c.Basarili = false;
								c.Sonuc = "Geçersiz Stok!" + Environment.NewLine + "Stok Seçiniz!";
								return c;
							}
							
							cmd.CommandText="exec reelsp_86_StokFoyListele @userid,@stokkod,@depo,@ilktarih,@sontarih";
							// Reusing the command requires clearing the lookup's @stokkodu
							// parameter first.
							cmd.Parameters.Clear();
							cmd.Parameters.AddWithValue("@userid",o.session.userid);
							cmd.Parameters.AddWithValue("@stokkod",finansal_Stok_Hareket_Analiz_Foyu.Stokkod);
							cmd.Parameters.AddWithValue("@depo",finansal_Stok_Hareket_Analiz_Foyu.Depo);
							cmd.Parameters.AddWithValue("@ilktarih",finansal_Stok_Hareket_Analiz_Foyu.Ilktarih);
							cmd.Parameters.AddWithValue("@sontarih",finansal_Stok_Hareket_Analiz_Foyu.Sontarih);
							// The procedure's output, turned into a result by Doldur, becomes the
							// method's return value.
							c=cmd.Doldur();
	                    }
					}
					catch(Exception ex)
					{
						c.Basarili=false;
						// Errors from any step are reported as a failed result holding the
						// exception text.
						c.Sonuc=ex.ToString();
					}
					return c;
				}
	}
}
