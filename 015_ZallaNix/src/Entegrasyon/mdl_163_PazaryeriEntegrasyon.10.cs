/*
 * Builds the Beymen order list for the marketplace screen and, optionally, pushes new lines into
 * the ERP. It loads the active marketplace definition with id 15 and fetches orders through
 * BeymenService. Each order line becomes one SiparisListesi row whose stock is resolved by SKU.
 * Rows already recorded in REEL_PAZARYERIAKTARILANSIPARISLER are flagged as transferred, and the
 * whole list is returned as JSON in Sonuc. The Çiçek Sepeti entry point either runs its local
 * variant or forwards the call to the remote API.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using TeldaRia;
using static TeldaRia.Tools;
using static ZallaNix.OrtakTanimlar.StaticClasses;
using ZallaNix.OrtakTanimlar;
using Reel.Entities.Dtos.MarketPlaces;
using Reel.Entities.Enums;
using Reel.Infrastructure.MarketPlaces;
using WelmeVia.MIKRO;
using System.Security.Policy;
using Reel.Core.Utilities.Results;

namespace ZallaNix.Entegrasyon
{
	public partial class mdl_163_PazaryeriEntegrasyon : BaseModel
	{
		public DefaultReturn BeymenSiparislistesilokal(DateTime ilkt, DateTime sont, bool OtomatikAktarim = false)
		{
			var d = new DefaultReturn();
			try
			{
				using (var cn = new SqlConnection(connectionstring))
				{
					cn.Open();
					var cmd = cn.CreateCommand();
					// Switches the open connection to the ERP database, so every later query on
					// this shared command runs there.
					cmd.Connection.ChangeDatabase(getstring(session.erp.erpdbname));
					// A timeout of zero lets the command run without a time limit.
					cmd.CommandTimeout = 0;
					DalleDex.Entegrasyon.REEL_PAZARYERITANIMLARI er = new DalleDex.Entegrasyon.REEL_PAZARYERITANIMLARI(cmd);
					DalleDex.Entegrasyon.Pazaryeri.REEL_PAZARYERIAKTARILANSIPARISLER ebal = new DalleDex.Entegrasyon.Pazaryeri.REEL_PAZARYERIAKTARILANSIPARISLER(cmd);
					DalleDex.Entegrasyon.Pazaryeri.REEL_PAZARYERIAKTIFSTOKLAR ebastok = new DalleDex.Entegrasyon.Pazaryeri.REEL_PAZARYERIAKTIFSTOKLAR(cmd);
					WelmeVia.MIKRO.Ortak.STOKLAR mst = new WelmeVia.MIKRO.Ortak.STOKLAR();
					WelmeVia.MIKRO.Ortak.BARKOD_TANIMLARI bts = new WelmeVia.MIKRO.Ortak.BARKOD_TANIMLARI();
					cmd.CommandText = "select  * from REEL_PAZARYERITANIMLARI with (nolock) where Aktifmi=@Aktifmi and pazaryeriId=@pazaryeriId ";
					cmd.Parameters.Clear();
					cmd.Parameters.AddWithValue("@Aktifmi", 1);
					cmd.Parameters.AddWithValue("@pazaryeriId", 15);
					// Without an active definition there are no API credentials, so the method
					// stops here with a failure result.
					if (!er.ReadData(cmd))
					{
						d.Basarili = false;
						d.Sonuc = "Pazaryeri Tanımı Gecersiz!";
						return d;
					}

					BeymenService bs = new BeymenService();
					var ls = new List<SiparisListesi>();
					var markettyep = new GetAllProductParameterDto();
					var mp = new OrderListParameter();
					// The order window is fixed to the last ten days up to today.
					mp.EndDate = DateTime.Now.Date;
					mp.StartDate = DateTime.Now.AddDays(-10);
					markettyep.MarketPlaceType = MarketPlaceTypes.Beymen;
					markettyep.User.ApiKey = er.ApiKey;
					markettyep.User.ApiSecret = er.apisifre;

					var sipliste = bs.GetOrders(markettyep.User, mp);

					// Orders are flattened: one output row is built per order line, so an order
					// with three lines yields three rows sharing the same order fields.
					foreach (var sip in sipliste.Data)
					{

						foreach (var skus in sip.OrderLines)
						{
							var sln = new SiparisListesi { aktarildi = false };

							sln.AliciAdi = getstring(sip.InvoiceFullName);
							sln.AliciSoyadi = getstring(sip.InvoiceFullName);
							sln.Alici = getstring(sip.InvoiceFullName);
							sln.AliciAdresi = getstring(sip.DeliveryAddress);
							sln.aliciil = getstring(sip.InvoiceCity);
							sln.bolge = getstring(sip.InvoiceDistrict);
							sln.sevkadresitelefon = getstring(sip.DeliveryAddressPhoneNumber);
							sln.faturaadresitelefon = getstring(sip.InvoicePhoneNumber);

							sln.gonderensevkadresid = Tamsayi(sip.DeliveryAddressId);

							Guid magaza;
							// Without an invoice address id, a random Guid is used, so the derived
							// address number differs on every call.
							if (sip.InvoiceAddressId == null)
							{
								 magaza = Guid.NewGuid();

							}
							else
							{
								magaza = new Guid(sip.InvoiceAddressId);
							}
							// Takes the first four bytes of the Guid as a little-endian Int32 and
							// makes it positive. For example, Guid
							// 00000001-0000-0000-0000-000000000000 gives bytes 01 00 00 00, which
							// is 1.
							var magazaint = BitConverter.ToInt32(magaza.ToByteArray(), 0);
							sln.gonderenfaturaadresid = Math.Abs(magazaint);
							Guid siparisguid = new Guid(sip.OrderId);
							// The order number used internally comes from the order Guid's first
							// four bytes in the same way as the address number.
							int gidecek = BitConverter.ToInt32(siparisguid.ToByteArray(), 0);
							sln.siparisNo = getstring(sip.OrderNumber);
							sln.sipid = Math.Abs(gidecek);
							sln.id = sip.OrderId.ToString();
							sln.birim = "";
							sln.cargosirketi = getstring(sip.CargoProviderName);
							sln.EntegrasyonBilgisi = new List<object>() { tojson(sip)};
							sln.gonderenadres = getstring(sip.DeliveryAddress);
							sln.gonderenbolge = getstring(sip.DeliveryAddressDistrict);
							sln.gonderenil = getstring(sip.DeliveryAddressCity);

							sln.gonderenisim = getstring(sip.CustomerName);
							sln.gonderenadi = getstring(sip.InvoiceFirstName);
							sln.gonderensoyad = getstring(sip.InvoiceLastName);
							sln.gonderenvergidaire = getstring(sip.InvoiceTaxOffice);
							sln.Mahalle = getstring(sip.InvoiceDistrict);
							sln.Teslimtarihi = DateTime.Now.Date;

							// A non-empty tax number marks the order as a corporate invoice.
							// Otherwise the national identity number is used as the tax id.
							if (getstring(sip.InvoiceTaxNumber) != "")
							{
								sln.KurumsalFatura = true;
								sln.gonderenvergino = getstring(sip.InvoiceTaxNumber);
								sln.KurumsalFirma = getstring(sip.InvoiceFullName);
							}
							else
							{
								sln.gonderenvergino = getstring(sip.InvoiceTurkishIdentityNumber);
								sln.costermerid = getstring(sip.CustomerId);
							}
							sln.gonderenUlkeKodu = getstring(sip.DeliveryAddressCountry);
							sln.gonderenMahalle = getstring(sip.DeliveryAddressDistrict);
							sln.gonderenPostaKodu = getstring(sip.DeliveryAddressPostalCode);
							sln.lineId = getstring(skus.ItemId);
							// In automatic mode, every line starts selected, so it becomes
							// eligible for transfer below.
							if (OtomatikAktarim)
							{
								sln.sec = true;
							}
							else
							{
								sln.sec = false;
							}
							mst.Temizle();
							// Reuses d for the stock lookup. A missing SKU aborts the whole list,
							// and the failure is returned with the SKU in the message.
							d = mst.ReadData(cmd, skus.SKU, session.erp.erpversiyon);
							if (!d.Basarili)
							{
								d.Sonuc = skus.SKU + " Kodlu Stok Bulunamadı!";
								return d;
							}

							sln.stokadi = mst.sto_isim;
							sln.stokkod = mst.sto_kod;
							sln.code = mst.sto_kod;
							sln.miktar = Tamsayi(skus.Quantity);
							sln.productcode = getstring(skus.ProductCode);
							sln.barkod = getstring(skus.Barcode);
							// Set for every line regardless of the invoice branch above.
							sln.costermerid = getstring(sip.CustomerId);
							sln.iletimMailAdresi = getstring(sip.CustomerEmail);
							sln.kargonumarasi = getstring(sip.CargoTrackingNumber);
							sln.SiparisSaati = getstring(sip.CreatedDate).PadLeft(2, '0');
							sln.SiparisTarihi = getdate(sip.CreatedDate);

							sln.ToplamTutar = skus.TotalPrice;
							sln.vergi = skus.VatPrice;


							ls.Add(sln);


						}


					}

					// Loads every line ever transferred for marketplace 15, so the fetched rows
					// can be matched against it.
					cmd.CommandText = "select lineId,orderno,seri,sira from REEL_PAZARYERIAKTARILANSIPARISLER with (nolock) where pazaryeriNo=@pazaryeriNo";
					cmd.Parameters.Clear();
					cmd.Parameters.AddWithValue("@pazaryeriNo", 15);
					var adapt = new SqlDataAdapter(cmd);
					var dt = new DataTable();
					adapt.Fill(dt);
					foreach (DataRow item in dt.Rows)
					{
						// A row counts as transferred only when both the order number and the line
						// id match. For example, seri "A" and sira 12 give MikroSiparisBilgisi
						// "A-12".
						foreach (var sip in ls.Where(x => x.siparisNo == getstring(item["orderno"]) && x.lineId == getstring(item["lineId"])).ToList())
						{
							sip.aktarildi = true;
							sip.MikroSiparisBilgisi = getstring(item["seri"]) + "-" + getstring(item["sira"]);
							sip.MikroSeri = getstring(item["seri"]);
							sip.MikroSira = Tamsayi(item["sira"]);
						}
					}

					if (OtomatikAktarim)
					{
						var siparisgelenler = ls;
						var gidecekler = siparisgelenler.Where(x => x.sec && !x.aktarildi).Select(x => x.siparisNo).ToList();

						// Transfer is called only when at least one selected line has not been
						// transferred yet.
						if (siparisgelenler.Where(x => x.sec && !x.aktarildi).ToList().Count > 0)
						{

							siparisaktar(siparisgelenler.Where(x => x.sec && !x.aktarildi).ToList(), 15, er.id);
						}
					}




					d.Basarili = true;
					// The returned JSON holds all fetched lines, both transferred and new.
					d.Sonuc = tojson(ls);


				}
			}
			catch (Exception ex)
			{
				// Any exception becomes a failed result carrying the full exception text.
				d.Basarili = false;
				d.Sonuc = ex.ToString();
			}

			return d;
		}
		public DefaultReturn CicekSepetiYeniSiparislistesi(DateTime ilk, DateTime son, bool OtomatikAktarim = false)
		{
			var d = new DefaultReturn();
			// When the session is set to run locally, the local method runs directly. Otherwise
			// the same operation is requested from the API at session.apipath with an empty
			// parameter list.
			if (getbool(session.localdencalis))
			{
				d = CicekSepetiYeniSiparislistesilokal(ilk, son, OtomatikAktarim);
			}
			else
			{
				d = GetApiSonuc2(session.apipath + "apireel/api_163_PazaryeriEntegrasyon/CicekSepetiYeniSiparislistesi", new List<string>() {}, session, GetType().ToString());
			}
			return d;
		}
	}
}
