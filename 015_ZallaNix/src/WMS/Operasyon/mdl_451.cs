/*
 * Handles extra warehouse service entries and service prices per current account, plus two lookups
 * used alongside them. Every public method reads the session's localdencalis flag and either runs
 * its local twin or calls a remote route through GetApiSonuc2. The two lookups go to
 * api_153_GirisIrsaliyesi routes and the rest to api_451 routes. Ekle and Kaydet each add a new
 * row, HizmetListele returns rows from a stored procedure, and SatirSil deactivates a movement
 * instead of removing it. The local database methods open their own connection, switch to the ERP
 * database and turn any exception into a failed DefaultReturn.
 */
using Newtonsoft.Json;
using ZallaNix.MIKRO.MDL;
using ZallaNix.OrtakTanimlar;
using ZallaNix.WMS.Operasyon;
using DalleDex.WMS.Operasyon;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Linq;

namespace ZallaNix.WMS.Operasyon
{
	public class mdl_451 : BaseModel

	{
		#region Constructor
		public mdl_451(Oturum o, SessionUser session) : base(o, session)
		{
		}
		#endregion

		#region Read Data

		#region CariReadData
		/// <summary>
		///  Cari verileri getirir
		/// </summary>
		/// <param name="CariKod">Cari kodu</param>
		public DefaultReturn CariReadData(string CariKod)
		{
			DefaultReturn dr = new DefaultReturn();
			if (Tools.getbool(o.session.localdencalis == true))
			{
				dr = CariReadDataLokal(CariKod);
			}
			else
			{
				// On the remote path, the account code is sent through Tools.getstring as the only
				// argument.
				dr = StaticClasses.GetApiSonuc2(this.session.apipath + "apireel/api_153_GirisIrsaliyesi/CariReadData", new List<string>() { Tools.getstring(CariKod) }, session, GetType().ToString());
			}
			return dr;
		}

		public DefaultReturn CariReadDataLokal(string CariKod)
		{
			DefaultReturn dr = new DefaultReturn();
			CARI_HESAPLAR_MDL carimdl = new CARI_HESAPLAR_MDL();
			// The local read is handed wholly to CARI_HESAPLAR_MDL.ReadData, and its DefaultReturn
			// is returned unchanged.
			dr = carimdl.ReadData(o, CariKod);
			return dr;
		}
		#endregion

		#region DovizListesi
		public DefaultReturn DovizListesi()
		{
			DefaultReturn dr = new DefaultReturn();
			if (Tools.getbool(o.session.localdencalis == true))
			{
				dr = DovizListesiLokal();
			}
			else
			{
				dr = StaticClasses.GetApiSonuc2(this.session.apipath + "apireel/api_153_GirisIrsaliyesi/DovizListesi", new List<string>() { }, session, GetType().ToString());
			}
			return dr;
		}

		public DefaultReturn DovizListesiLokal()
		{
			DefaultReturn dr = new DefaultReturn();
			DOVIZLER_MDL dovizmdl = new DOVIZLER_MDL();
			// The currency list is built entirely by DOVIZLER_MDL.DovizListesi and passed through
			// as is.
			dr = dovizmdl.DovizListesi(o);
			return dr;
		}
		#endregion
		#endregion

		#region Ekle

		public DefaultReturn Ekle(EkHizmet evrak)
		{
			DefaultReturn dr = new DefaultReturn();
			if (Tools.getbool(o.session.localdencalis == true))
			{
				dr = EkleLokal(evrak);
			}
			else
			{
				// On the remote path, evrak is serialized to JSON and sent as the single argument.
				dr = StaticClasses.GetApiSonuc2(this.session.apipath + "apireel/api_451/Ekle", new List<string>() { Tools.tojson(evrak) }, session, GetType().ToString());
			}
			return dr;
		}

		public DefaultReturn EkleLokal(EkHizmet evrak)
		{
			DefaultReturn dr = new DefaultReturn();
			try
			{
				using (SqlConnection cn = new SqlConnection(o.connectionstring))
				{
					cn.Open();
					SqlCommand cmd = cn.CreateCommand();
					cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
					cmd.CommandTimeout = 0;

					REEL_DEPO_HIZMET_HAREKETLERI ekhizmet = new REEL_DEPO_HIZMET_HAREKETLERI(cmd);
					// Temizle runs on the new row before any field is set, so columns not assigned
					// below keep whatever values Temizle leaves.
					ekhizmet.Temizle();

					ekhizmet.CreatedDate = DateTime.Now;
					ekhizmet.CreatedBy = o.session.userid;
					ekhizmet.CariKodu = evrak.Cari;
					ekhizmet.Adet = evrak.Adet;
					ekhizmet.BirimFiyat = evrak.BirimFiyat;
					ekhizmet.Hizmet = evrak.Hizmet;
					ekhizmet.Tarih = evrak.Tarih;
					// New movements start active, and SatirSil later clears this flag rather than
					// removing the row.
					ekhizmet.IsActive = true;

					ekhizmet.Insert(cmd);
					// Success is reported as soon as Insert returns without throwing.
					dr.Basarili = true;

				}

			}
			catch (Exception e)
			{
				dr.Basarili = false;
				dr.Sonuc = e.ToString();
			}

			return dr;
		}

		/// <summary>
		/// Input for a service movement: Cari goes to CariKodu, and Adet and BirimFiyat are
		/// decimals stored as given.
		/// </summary>
		public class EkHizmet
		{
			public string Cari { get; set; }
			public DateTime Tarih { get; set; }
			public string Hizmet { get; set; }
			public decimal Adet { get; set; }
			public decimal BirimFiyat { get; set; }
		}

		#endregion

		#region Kaydet
		public DefaultReturn Kaydet(HizmetFiyat evrak)
		{
			DefaultReturn dr = new DefaultReturn();
			if (Tools.getbool(o.session.localdencalis == true))
			{
				dr = KaydetLokal(evrak);
			}
			else
			{
				dr = StaticClasses.GetApiSonuc2(this.session.apipath + "apireel/api_451/Kaydet", new List<string>() { Tools.tojson(evrak) }, session, GetType().ToString());
			}
			return dr;
		}

		public DefaultReturn KaydetLokal(HizmetFiyat evrak)
		{
			DefaultReturn dr = new DefaultReturn();
			try
			{
				using (SqlConnection cn = new SqlConnection(o.connectionstring))
				{
					cn.Open();
					SqlCommand cmd = cn.CreateCommand();
					cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
					cmd.CommandTimeout = 0;

					// No lookup runs before the insert. Saving the same Cari and Hizmet twice with
					// the same dates therefore gives two price rows.
					REEL_DEPO_HIZMET_FIYATLARI hizmetFiyat = new REEL_DEPO_HIZMET_FIYATLARI(cmd);
					hizmetFiyat.Temizle();

					hizmetFiyat.CreatedDate = DateTime.Now;
					hizmetFiyat.CreatedBy = o.session.userid;
					hizmetFiyat.CariKodu = evrak.Cari;
					hizmetFiyat.Hizmet = evrak.Hizmet;
					hizmetFiyat.Fiyat = evrak.BirimFiyat;
					hizmetFiyat.SonTarih = evrak.SonTarih;
					hizmetFiyat.IlkTarih = evrak.IlkTarih;
					hizmetFiyat.Doviz = evrak.Doviz;

					hizmetFiyat.Insert(cmd);
					// As in EkleLokal, success is reported once Insert returns without throwing.
					dr.Basarili = true;

				}

			}
			catch (Exception e)
			{
				dr.Basarili = false;
				dr.Sonuc = e.ToString();
			}

			return dr;
		}

		/// <summary>
		/// Input for a service price: BirimFiyat is stored in the Fiyat column, and IlkTarih,
		/// SonTarih and Doviz are stored as given.
		/// </summary>
		public class HizmetFiyat
		{
			public string Cari { get; set; }
			public string Hizmet { get; set; }
			public DateTime IlkTarih { get; set; }
			public DateTime SonTarih { get; set; }
			public decimal BirimFiyat { get; set; }
			public string Doviz { get; set; }
		
		}
		#endregion

		#region HizmetListele

		public DefaultReturn HizmetListele(string Carikodu)
		{
			DefaultReturn dr = new DefaultReturn();
			if (Tools.getbool(o.session.localdencalis == true))
			{
				dr = HizmetListeleLokal(Carikodu);
			}
			else
			{
				dr = StaticClasses.GetApiSonuc2(this.session.apipath + "apireel/api_451/HizmetListele", new List<string>() { }, session, GetType().ToString());
			}
			return dr;
		}

		public DefaultReturn HizmetListeleLokal(string Carikodu)
		{
			DefaultReturn dr = new DefaultReturn();
			try
			{
				using (SqlConnection cn = new SqlConnection(o.connectionstring))
				{
					cn.Open();
					SqlCommand cmd = cn.CreateCommand();
					cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
					cmd.CommandTimeout = 0;
					// The stored procedure receives the account code and decides which service
					// rows come back.
					cmd.CommandText = "exec dbo.reelsp_451_HizmetListele @Carikodu";
					cmd.Parameters.Clear();
					cmd.Parameters.AddWithValue("@Carikodu", Carikodu);
					SqlDataAdapter da = new SqlDataAdapter(cmd);
				

					DataTable dt = new DataTable();
					da.Fill(dt);

					dr.Basarili = true;

					if (dr.Basarili)
					{
						// The whole result table is serialized to JSON and returned in Sonuc.
						dr.Sonuc = Tools.tojson(dt);
					}
				}
			}
			catch (Exception e)
			{
				dr.Basarili = false;
				dr.Sonuc = e.ToString();
			}
			return dr;
		}

		#endregion

		#region SatirSil
		public DefaultReturn SatirSil(string Id)
		{
			DefaultReturn dr = new DefaultReturn();
			if (Tools.getbool(o.session.localdencalis == true))
			{
				dr = SatirSilLokal(Id);
			}
			else
			{
				dr = StaticClasses.GetApiSonuc2(this.session.apipath + "apireel/api_451/SatirSil", new List<string>() { }, session, GetType().ToString());
			}
			return dr;
		}

		public DefaultReturn SatirSilLokal(string Id)
		{
			DefaultReturn dr = new DefaultReturn();
			try
			{
				using (SqlConnection cn = new SqlConnection(o.connectionstring))
				{
					cn.Open();
					SqlCommand cmd = cn.CreateCommand();
					cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
					cmd.CommandTimeout = 0;

					REEL_DEPO_HIZMET_HAREKETLERI ekhizmet = new REEL_DEPO_HIZMET_HAREKETLERI(cmd);


					cmd.CommandText = "select  * from REEL_DEPO_HIZMET_HAREKETLERI with (nolock) where Id=@Id";
					cmd.Parameters.Clear();
					cmd.Parameters.AddWithValue("@Id", Id);
					// A matched movement is marked deleted by stamping DeletedBy and DeletedDate
					// and clearing IsActive, then written back with Update, so the row stays in
					// the table.
					if (ekhizmet.ReadData(cmd))
					{
						ekhizmet.DeletedBy = o.session.userid;
						ekhizmet.DeletedDate = DateTime.Now;
						ekhizmet.IsActive = false;


						ekhizmet.Update(cmd);
						dr.Basarili = true;
					}
					else
					{
						// An Id that matches no row gives a failure with the "Kayit Okunmadı"
						// message.
						dr.Basarili = false;
						dr.Sonuc = "Kayit Okunmadı";
					}
				}
			}
			catch (Exception e)
			{
				dr.Basarili = false;
				// Any exception becomes a failure carrying the full exception text.
				dr.Sonuc = e.ToString();
			}

			return dr;
		}

		#endregion
	}
}
