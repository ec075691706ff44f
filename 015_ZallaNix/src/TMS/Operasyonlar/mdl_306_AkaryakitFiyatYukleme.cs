/*
 * Loads, lists and edits fuel purchase records in the FuelPurchases table of the session's ERP
 * database. Listele, Kaydet and PlakaKaydet check the session's localdencalis flag. When it is set
 * they run their Lokal counterpart against SQL Server directly; otherwise they forward the call to
 * a web API through StaticClasses.GetApiSonuc2. Listing builds one List row per vehicle from a
 * stored procedure, counts that plate's despatches in memory and attaches the plate's
 * FuelPurchases rows as Line objects. Saving turns Line or HGS objects into FuelPurchases inserts
 * inside one transaction, writing the net, VAT and discount amounts those classes derive from a
 * few stored inputs.
 */
using ZallaNix.OrtakTanimlar;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DalleDex.ADO;
using Newtonsoft.Json;
using System.Data.SqlClient;
using System.Data;
using System.Linq;
using DalleDex.Structure;
using System.ComponentModel.DataAnnotations;

namespace ZallaNix.TMS.Operasyonlar
{

	/// <summary>
	/// Akaryakıt Fiyat Yükleme
	/// </summary>
	public class mdl_306_AkaryakitFiyatYukleme : BaseModel
	{
		/// <summary>
		/// Akaryakıt Fiyat Yükleme
		/// </summary>
		public mdl_306_AkaryakitFiyatYukleme(Oturum o, SessionUser session) : base(o, session) { }

		/// <summary>
		/// Akaryakıt Sablonu (Petrol Ofs/ECE)
		/// </summary>
		public enum AkaryakitSablon
		{
			/// <summary>
			/// KaydetLokal stores these values as a byte in FuelOilTemplate, so their numbers
			/// matter once rows are saved; HGSKaydet writes 0, the Undefined value.
			/// </summary>
			[Description("Seçiniz..")]
			Undefined = 0,
			[Description("Petrol Ofisi")]
			PetrolOfisi = 1,
			[Description("Ece Petrol")]
			EcePetrol = 2,
			// DFDC and BP: numbers not given by the code, appended after the last member.
			[Description("DFDC")]
			DFDC = 3,
			[Description("BP")]
			BP = 4
		}

		/// <summary>
		/// Akaryakıt Listele
		/// </summary>
		/// <param name="ilkTarih">Başlangıç Tarihi</param>
		/// <param name="SonTarih">Bitiş Tarihi</param>
		public DefaultReturn Listele(DateTime ilkTarih, DateTime SonTarih)
		{
			DefaultReturn dd = new DefaultReturn();
			// When localdencalis is set, the query runs on the local database; otherwise the two
			// dates go to the API as strings, start date first.
			if (Tools.getbool(o.session.localdencalis))
			{
				dd = ListeleLokal(ilkTarih, SonTarih);
			}
			else
			{
				dd = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_AkaryakitFiyatYuklama/Listele", new List<string>() {
				
				Tools.getstring(ilkTarih),
				Tools.getstring(SonTarih)
			}, session, GetType().Name);
			}

			return dd;
		}

		/// <summary>
		/// Akaryakıt Listele
		/// </summary>
		/// <param name="ilkTarih">Başlangıç Tarihi</param>
		/// <param name="SonTarih">Bitiş Tarihi</param>
		public DefaultReturn ListeleLokal(DateTime ilkTarih, DateTime SonTarih)
		{
			DefaultReturn dd = new DefaultReturn();
			try
			{
				// The connection opens on the server, and ChangeDatabase then switches to the ERP
				// database named in the session, so every query below runs there.
				using (var con = new SqlConnection(o.connectionstring))
				{
					con.Open();
					con.ChangeDatabase(o.session.erp.erpdbname);

					var cmd = con.CreateCommand();
					// A timeout of 0 lets each command wait without limit; the per-plate loop
					// below sends one query per vehicle on this same command.
					cmd.CommandTimeout = 0;

					var data = new List<List>();

					// The stored procedure supplies one row per vehicle, and its columns are read
					// by name below, so a renamed column makes the mapping throw.
					cmd.CommandText = @"EXEC reelsp_306_GetAll @ilkTarih,@SonTarih";
					cmd.Parameters.Clear();
					cmd.Parameters.AddWithValue("@ilkTarih", ilkTarih);
					cmd.Parameters.AddWithValue("@SonTarih", SonTarih);

					// The adapter holds cmd itself, so each later Fill runs whatever CommandText
					// and parameters cmd has at that moment; that is why both are reset before
					// every Fill.
					SqlDataAdapter da = new SqlDataAdapter(cmd);
					System.Data.DataTable dt = new System.Data.DataTable();
					da.Fill(dt);

					data = new List<List>();

					// All despatches in the range are fetched once and counted per plate in
					// memory, instead of running a count query for every vehicle.
					cmd.CommandText = @"SELECT *
FROM TMSDespatches with(NOLOCK)
INNER JOIN Vehicles with(NOLOCK) ON Vehicles.Id = TMSDespatches.VehicleId
WHERE TMSDespatches.DespatchDate between @ilkTarih and @SonTarih";
					cmd.Parameters.Clear();
					cmd.Parameters.AddWithValue("@ilkTarih", ilkTarih);
					cmd.Parameters.AddWithValue("@SonTarih", SonTarih);
					DataTable tmsSeferListesi = new System.Data.DataTable();
					da.Fill(tmsSeferListesi);

					// The DataTable passes through JSON into TMSDespath objects; only PlateNumber
					// is read from them afterwards.
					var tmsSeferData = JsonConvert.DeserializeObject<List<TMSDespath>>(Tools.tojson(tmsSeferListesi));

					for (int i = 0; i < dt.Rows.Count; i++)
					{
						var itemList = new List();
						itemList.Lines = new List<Line>();
						itemList.PlateNumber = Tools.getstring(dt.Rows[i]["PlateNumber"]);
						itemList.Quantity = Tools.getdeci(dt.Rows[i]["Quantity"]);
						itemList.AracTipi = Tools.getstring(dt.Rows[i]["AracTipi"]);
						itemList.VehicleWorkingTypeId = Tools.getstring(dt.Rows[i]["VehicleWorkingTypeId"]);
						itemList.VehicleCurrentAccountTitle = Tools.getstring(dt.Rows[i]["VehicleCurrentAccountTitle"]);
						itemList.InvoiceCurrentAccounTitle = Tools.getstring(dt.Rows[i]["InvoiceCurrentAccounTitle"]);

						// Plates match by exact string equality; for example, if three despatches
						// in the range carry plate X, SeferSayisi for X is 3.
						itemList.SeferSayisi = Tools.Tamsayi(tmsSeferData.Where(x => x.PlateNumber == Tools.getstring(dt.Rows[i]["PlateNumber"])).Count());

						// Fuel purchases are fetched per plate, so N vehicles cost N extra round
						// trips on the shared command.
						cmd.CommandText = @"SELECT  * FROM FuelPurchases with (nolock) where  TransactionDate between @ilkTarih and @SonTarih and PlateNumber=@PlateNumber";
						cmd.Parameters.Clear();
						cmd.Parameters.AddWithValue("@ilkTarih", ilkTarih);
						cmd.Parameters.AddWithValue("@SonTarih", SonTarih);
						cmd.Parameters.AddWithValue("@PlateNumber", Tools.getstring(dt.Rows[i]["PlateNumber"]));

						System.Data.DataTable dt2 = new System.Data.DataTable();
						da.Fill(dt2);

						// Each FuelPurchases row becomes a Line. Card, station, city and discount
						// are set to fixed values, and with DiscountRate 0, DiscountPrice is 0 and
						// TotalPriceInclusiveWithDiscount equals TotalPriceInclusive.
						for (int e = 0; e < dt2.Rows.Count; e++)
						{
							var itemLine = new Line();
							itemLine.Quantity = Tools.getdeci(dt2.Rows[e]["Quantity"]);
							itemLine.PlateNumber = Tools.getstring(dt2.Rows[e]["PlateNumber"]);
							itemLine.ProductName = Tools.getstring(dt2.Rows[e]["ProductName"]);
							itemLine.TransactionDate = Tools.getdate(dt2.Rows[e]["TransactionDate"]);
							itemLine.TotalPriceInclusive = Tools.getdeci(dt2.Rows[e]["TotalPrice"]);
							itemLine.VatRate = Tools.getdeci(dt2.Rows[e]["TotalPrice"]);
							itemLine.CardNumber = "";
							itemLine.GasStation = "";
							itemLine.CityName = "";
							itemLine.DiscountRate = 0;

							itemList.Lines.Add(itemLine);
						}

						data.Add(itemList);
					}

					dd.Basarili = true;
					// The whole list, with its nested Lines, is returned as JSON text in Sonuc.
					dd.Sonuc = Tools.tojson(data);
				};
			}
			catch (Exception ex)
			{
				// Any failure, such as a column missing from dt, yields Basarili false with the
				// full exception text in Sonuc.
				dd.Basarili = false;
				dd.Sonuc = ex.ToString();
				return dd;
			}
			return dd;
		}

		/// <summary>
		/// One vehicle's summary row in the listing; the DisplayName, Editable and DisplayFormat
		/// attributes give each column's caption, editability and number format.
		/// </summary>
		public class List
		{
			[DisplayName("Plaka")]
			public string PlateNumber { get; set; }
			[DisplayName("Çalışma Tipi"), System.ComponentModel.DataAnnotations.Editable(false)]
			public string VehicleWorkingTypeId { get; set; }
			[DisplayName("Araç  Tipi"), System.ComponentModel.DataAnnotations.Editable(false)]
			public string AracTipi { get; set; }
			[DisplayName("Araç Ruhsat Sahibi"), System.ComponentModel.DataAnnotations.Editable(false)]
			public string VehicleCurrentAccountTitle { get; set; }
			[DisplayName("Fatura Firması"), System.ComponentModel.DataAnnotations.Editable(false)]
			public string InvoiceCurrentAccounTitle { get; set; }
			[DisplayName("Litre"), DisplayFormat(DataFormatString = "N2")]
			public decimal Quantity { get; set; }

			/// <summary>
			/// Number of despatches for this plate in the date range, counted from the in-memory
			/// TMSDespath list.
			/// </summary>
			public int SeferSayisi { get; set; }

			/// <summary>
			/// Fuel purchase rows for this plate in the range; ListeleLokal always sets a list
			/// here, empty when the plate has no purchases.
			/// </summary>
			public List<Line> Lines { get; set; }
		}

		/// <summary>
		/// Akaryakıt Evrak Bilgileri
		/// </summary>
		public class Evrak
		{
			/// <summary>
			/// Document header copied onto every saved FuelPurchases row: VergiNo goes to
			/// TaxNumber, FaturaNo to InvoiceNo and FaturaTarihi to InvoiceDate, while EvrakTipi
			/// goes to DocumentType only in KaydetLokal.
			/// </summary>
			public string VergiNo { get; set; }

			public DateTime FaturaTarihi { get; set; }

			public string FaturaNo { get; set; }

			public string EvrakTipi { get; set; }
		}

		/// <summary>
		/// HGS Bilgileri
		/// </summary>
		public class HGS
		{
			[DisplayName("Alım Tarihi"), DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
			public DateTime TransactionDate { get; set; }

			[DisplayName("Plaka")]
			public string PlateNumber { get; set; }

			[DisplayName("Ürün Adı")]
			public string ProductName { get; set; }

			/// <summary>
			/// The net amount is backed out of the gross; with KDVDahilTutar 118 and KDVOrani 0.18,
			/// 118 / 1.18 gives 100.00. KDVOrani is a fraction, not a percent, and the rounding to
			/// two decimals happens here.
			/// </summary>
			[DisplayName("KDV Hariç Tutar"), DisplayFormat(DataFormatString = "N2")]
			public decimal KDVHaricTutar { get { return Math.Round(KDVDahilTutar / (1 + KDVOrani), 2); } }

			[DisplayName("KDV Oranı"), DisplayFormat(DataFormatString = "P2")]
			public decimal KDVOrani { get; set; }

			/// <summary>
			/// VAT is the remainder after that rounding, so net plus VAT always equals the gross
			/// exactly: 118 - 100.00 = 18.00.
			/// </summary>
			[DisplayName("KDV"), DisplayFormat(DataFormatString = "N2")]
			public decimal KDV { get { return KDVDahilTutar - KDVHaricTutar; } }

			[DisplayName("KDV Dahil Tutar"), DisplayFormat(DataFormatString = "N2")]
			public decimal KDVDahilTutar { get; set; }
		}

		/// <summary>
		/// Akaryakıt Satır Bilgileri
		/// </summary>
		public class Line
		{
			[DisplayName("Alım Tarihi"), DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
			public DateTime TransactionDate { get; set; }

			[DisplayName("Plaka")]
			public string PlateNumber { get; set; }

			[DisplayName("Kart Numarası")]
			public string CardNumber { get; set; }

			[DisplayName("Ürün Adı")]
			public string ProductName { get; set; }

			[DisplayName("Litre"), DisplayFormat(DataFormatString = "N2")]
			public decimal Quantity { get; set; }

			/// <summary>
			/// Gross price per litre. With Quantity 0, decimal division throws
			/// DivideByZeroException wherever the property is read, including during serialization.
			/// </summary>
			[DisplayName("Brüt Birim Fiyat"), DisplayFormat(DataFormatString = "N6")]
			public decimal BrutUnitPrice
			{
				get
				{
					decimal result = new decimal();
					result = TotalPriceInclusive / Quantity;
					return result;
				}
			}

			[DisplayName("Vergi Dahil Tutar"), DisplayFormat(DataFormatString = "N2")]
			public decimal TotalPriceInclusive { get; set; }

			/// <summary>
			/// Net price per litre, taken from the discounted, VAT-excluded TotalPrice. For
			/// example, TotalPriceInclusive 236, DiscountRate 0, VatRate 0.18 and Quantity 10 give
			/// TotalPrice 200 and UnitPrice 20.
			/// </summary>
			[DisplayName("Net Birim Fiyat"), DisplayFormat(DataFormatString = "N6")]
			public decimal UnitPrice
			{
				get
				{
					decimal result = new decimal();
					result = TotalPrice / Quantity;
					return result;
				}
			}

			[DisplayName("İskonto Oran"), DisplayFormat(DataFormatString = "P2")]
			public decimal DiscountRate { get; set; }

			/// <summary>
			/// DiscountRate is a fraction applied to the VAT-inclusive total; for example, 0.05 ×
			/// 236 = 11.80.
			/// </summary>
			[DisplayName("İskonto Tutar"), DisplayFormat(DataFormatString = "N2")]
			public decimal DiscountPrice { get { return DiscountRate * TotalPriceInclusive; } }

			[DisplayName("İskontolu Vergi Dahil Tutar"), DisplayFormat(DataFormatString = "N2")]
			public decimal TotalPriceInclusiveWithDiscount { get { return TotalPriceInclusive - DiscountPrice; } }

			/// <summary>
			/// The discounted gross divided by (1 + VatRate), without rounding; with the 5%
			/// discount above, 224.20 / 1.18 = 190. VatRate must be a fraction such as 0.18, since
			/// a value of 18 would divide by 19.
			/// </summary>
			[DisplayName("Ara Toplam"), DisplayFormat(DataFormatString = "N2")]
			public decimal TotalPrice
			{
				get
				{
					decimal result = new decimal();
					result = TotalPriceInclusiveWithDiscount / (1 + VatRate);
					return result;
				}
			}

			[DisplayName("Vergi Orani"), DisplayFormat(DataFormatString = "N2")]
			public decimal VatRate { get; set; }

			/// <summary>
			/// VAT on the discounted net: 190 × 0.18 = 34.20, which together with TotalPrice adds
			/// back to 224.20, up to decimal rounding.
			/// </summary>
			[DisplayName("Vergi Tutar"), DisplayFormat(DataFormatString = "N2")]
			public decimal VatPrice { get { return TotalPrice * VatRate; } }

			[DisplayName("İstasyon")]
			public string GasStation { get; set; }

			[DisplayName("İstasyon İl")]
			public string CityName { get; set; }

			/// <summary>
			/// Same split as TotalPrice but before the discount: 236 / 1.18 = 200. KaydetLokal
			/// divides this by Quantity to store the undiscounted unit price.
			/// </summary>
			[DisplayName("İskontosuz Vergi Hariç Ara Toplam"), DisplayFormat(DataFormatString = "N2")]
			public decimal TotalPriceWithoutDiscount
			{
				get
				{
					decimal result = new decimal();
					result = TotalPriceInclusive / (1 + VatRate);
					return result;
				}
			}
		}

		/// <summary>
		/// Receives the despatch JSON in ListeleLokal, where only PlateNumber is read; DespatchKM
		/// and TotalKM are computed each time they are read.
		/// </summary>
		public class TMSDespath
		{
			public int VehicleId { get; set; }
			public string PlateNumber { get; set; }
			public int InvoiceCurrentAccountId { get; set; }
			public string InvoiceCurrentAccount { get; set; }
			public int TMSDespatchId { get; set; }
			public int StartingKM { get; set; }
			public int FinishKM { get; set; }
			public int FreeTimeKM { get; set; }
			/// <summary>
			/// For example, StartingKM 1000, FinishKM 1250, FreeTimeKM 30 and TotalInterruptingKM
			/// 20 give DespatchKM 250 and TotalKM 260.
			/// </summary>
			public int DespatchKM { get { return (FinishKM - StartingKM); } }
			public int TotalInterruptingKM { get; set; }
			public int TotalKM { get { return (DespatchKM + FreeTimeKM - TotalInterruptingKM); } }
			public decimal Kira { get; set; }
			public decimal Surucu { get; set; }
			public decimal HakedisFarki { get; set; }
			public decimal YakitLitre { get; set; }
			public decimal YakitTutar { get; set; }
			public decimal HGS { get; set; }
			public decimal DenetimPrimi { get; set; }
		}

		/// <summary>
		/// Kaydet
		/// </summary>
		public DefaultReturn Kaydet(mdl_306_AkaryakitFiyatYukleme.Evrak evrak, List<Line> dsevrak, AkaryakitSablon akaryakitSablon)
		{
			DefaultReturn dd = new DefaultReturn();
			// Locally the document header, lines and template are saved; the remote call sends an
			// empty argument list.
			if (Tools.getbool(o.session.localdencalis))
			{
				dd = KaydetLokal(evrak, dsevrak, akaryakitSablon);
			}
			else
			{
				dd = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_306/Kaydet", new List<string>(), session, GetType().Name);
			}

			return dd;
		}

		/// <summary>
		/// Kaydet Lokal
		/// </summary>
		public DefaultReturn KaydetLokal(mdl_306_AkaryakitFiyatYukleme.Evrak evrak, List<Line> dsevrak, AkaryakitSablon akaryakitSablon)
		{
			DefaultReturn dr = new DefaultReturn();
			try
			{
				using (var con = new SqlConnection(o.connectionstring))
				{
					con.Open();
					con.ChangeDatabase(o.session.erp.erpdbname);

					var m_comm = con.CreateCommand();
					m_comm.CommandTimeout = 0;
					// All inserts share one transaction on m_comm, so either every Line is stored
					// or, after the first failed insert, none are.
					SqlTransaction st = con.BeginTransaction();
					m_comm.Transaction = st;

					// A single FuelPurchases instance is reused for every row, and Temizle resets
					// it first so values from the previous Line do not carry over.
					FuelPurchases fp = new FuelPurchases(m_comm, true);

					foreach (Line item in dsevrak)
					{
						fp.Temizle();

						fp.CreatedBy = o.session.userid;
						fp.CreatedDate = DateTime.Now;
						fp.PlateNumber = Tools.getstring(item.PlateNumber);
						// NetPrice takes the discounted VAT-inclusive amount and TotalPrice the
						// discounted VAT-excluded amount, both computed by Line's properties at
						// this moment.
						fp.NetPrice = item.TotalPriceInclusiveWithDiscount;
						fp.ProductName = Tools.getstring(item.ProductName);
						fp.Quantity = item.Quantity;
						fp.TotalPrice = item.TotalPrice;
						fp.TransactionDate = item.TransactionDate;
						fp.UnitPrice = item.UnitPrice;
						fp.VatPrice = item.VatPrice;
						fp.VatRate = item.VatRate;
						fp.Quantity = item.Quantity;
						fp.GasStation = Tools.getstring(item.GasStation);
						fp.CityName = Tools.getstring(item.CityName);
						// The template enum is stored as its numeric value; for example,
						// AkaryakitSablon value 2 is stored as 2.
						fp.FuelOilTemplate = Tools.getbyte(akaryakitSablon);
						fp.InvoiceNo = evrak.FaturaNo;
						fp.InvoiceDate = evrak.FaturaTarihi;
						fp.TaxNumber = evrak.VergiNo;
						fp.DocumentType = evrak.EvrakTipi;

						if (item.Quantity >= 0)
						{
							fp.UnitPriceWithOutDiscount = item.TotalPriceWithoutDiscount / item.Quantity;
						}

						// Insert returns a DefaultReturn. On failure the transaction is rolled
						// back, the error text gets a prefix and the method returns, so later
						// Lines are not attempted.
						dr = fp.Insert(m_comm);
						if (!dr.Basarili)
						{
							st.Rollback();
							dr.Sonuc = "Kayıt Hatası" + dr.Sonuc;
							return dr;
						}
					}
					// Reached only when every insert succeeded; for an empty list nothing is
					// written and success is still reported.
					st.Commit();
					dr.Basarili = true;
				}
			}
			catch (Exception ex)
			{
				// Exceptions, including one thrown by Commit, end up here. Disposing the
				// connection rolls back any transaction that was not committed.
				dr.Basarili = false;
				dr.Sonuc = ex.ToString();
			}
			return dr;
		}

		/// <summary>
		/// HGS Kaydet
		/// </summary>
		public DefaultReturn HGSKaydet(Evrak evrak, List<HGS> data)
		{
			// Unlike the other save paths, this method has no remote branch and always writes
			// directly to the database.
			DefaultReturn dr = new DefaultReturn();
			try
			{
				using (var con = new SqlConnection(o.connectionstring))
				{
					con.Open();
					con.ChangeDatabase(o.session.erp.erpdbname);

					var m_comm = con.CreateCommand();
					m_comm.CommandTimeout = 0;
					SqlTransaction st = con.BeginTransaction();
					m_comm.Transaction = st;

					FuelPurchases fp = new FuelPurchases(m_comm, true);

					foreach (HGS item in data)
					{
						fp.Temizle();

						fp.CreatedBy = o.session.userid;
						fp.CreatedDate = DateTime.Now;
						fp.PlateNumber = Tools.getstring(item.PlateNumber);
						fp.NetPrice = item.KDVDahilTutar;
						fp.ProductName = Tools.getstring(item.ProductName);
						// Toll items are stored as a single unit, so the unit prices equal the net
						// total; with 118 gross at 0.18, UnitPrice, UnitPriceWithOutDiscount and
						// TotalPrice are all 100.00, and VatPrice is 18.00.
						fp.Quantity = 1;
						fp.TotalPrice = item.KDVHaricTutar;
						fp.UnitPriceWithOutDiscount = item.KDVHaricTutar;
						fp.TransactionDate = item.TransactionDate;
						fp.UnitPrice = item.KDVHaricTutar;
						fp.VatPrice = item.KDV;
						fp.VatRate = item.KDVOrani;
						fp.GasStation = string.Empty;
						fp.CityName = string.Empty;
						// Template 0 matches AkaryakitSablon.Undefined, and DocumentType takes
						// each item's product name rather than evrak.EvrakTipi.
						fp.FuelOilTemplate = 0;
						fp.InvoiceNo = evrak.FaturaNo;
						fp.InvoiceDate = evrak.FaturaTarihi;
						fp.TaxNumber = evrak.VergiNo;
						fp.DocumentType = item.ProductName;

						// As in KaydetLokal, the first failed insert rolls back every row of the
						// batch and returns the error text with a prefix.
						dr = fp.Insert(m_comm);
						if (!dr.Basarili)
						{
							st.Rollback();
							dr.Sonuc = "Kayıt Hatası" + dr.Sonuc;
							return dr;
						}
					}
					st.Commit();
					dr.Basarili = true;
				}
			}
			catch (Exception ex)
			{
				dr.Basarili = false;
				dr.Sonuc = ex.ToString();
			}
			return dr;
		}

		/// <summary>
		/// Plaka Kaydet
		/// </summary>
		/// <param name="ilkTarih">İlk Tarih</param>
		/// <param name="SonTarih">Son Tarih</param>
		/// <param name="Plaka">Eski Plaka</param>
		/// <param name="YeniPlaka">Yeni Plaka</param>
		public DefaultReturn PlakaKaydet(DateTime ilkTarih, DateTime SonTarih, string Plaka, string YeniPlaka)
		{
			DefaultReturn dd = new DefaultReturn();
			if (Tools.getbool(o.session.localdencalis))
			{
				dd = PlakaKaydetLokal(ilkTarih, SonTarih, Plaka, YeniPlaka);
			}
			else
			{
				dd = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_306/PlakaKaydet", new List<string>() {
				
				Tools.getstring(ilkTarih),
				Tools.getstring(SonTarih),
				Tools.getstring(Plaka),
				Tools.getstring(YeniPlaka)
			}, session, GetType().Name);
			}

			return dd;
		}

		/// <summary>
		/// Plaka Kaydet Lokal
		/// </summary>
		/// <param name="ilkTarih">İlk Tarih</param>
		/// <param name="SonTarih">Son Tarih</param>
		/// <param name="Plaka">Eski Plaka</param>
		/// <param name="YeniPlaka">Yeni Plaka</param>
		public DefaultReturn PlakaKaydetLokal(DateTime ilkTarih, DateTime SonTarih, string Plaka, string YeniPlaka)
		{
			DefaultReturn dd = new DefaultReturn();
			try
			{
				using (var con = new SqlConnection(o.connectionstring))
				{
					con.Open();
					con.ChangeDatabase(o.session.erp.erpdbname);

					var cmd = con.CreateCommand();
					cmd.CommandTimeout = 0;
					SqlTransaction st = con.BeginTransaction();
					cmd.Transaction = st;

					FuelPurchases fp = new FuelPurchases(cmd, false);

					try
					{
						// Within the date range, rows with the old plate get the new plate, and
						// the old plate is kept in CardNumber. For example, a purchase on plate A
						// becomes plate B with CardNumber A, and LastModifiedDate comes from the
						// server clock through getdate().
						cmd.CommandText = @"update  FuelPurchases set PlateNumber=@YeniPlaka, CardNumber=@EskiPlaka,LastModifiedBy=@User ,LastModifiedDate=getdate() WHERE TransactionDate between @IlkTarih and @SonTarih and PlateNumber=@EskiPlaka ";
						cmd.Parameters.Clear();
						cmd.Parameters.AddWithValue("@YeniPlaka", YeniPlaka);
						cmd.Parameters.AddWithValue("@IlkTarih", ilkTarih);
						cmd.Parameters.AddWithValue("@SonTarih", SonTarih);
						cmd.Parameters.AddWithValue("@EskiPlaka", Plaka);
						cmd.Parameters.AddWithValue("@User", o.session.userid);
						// Rows outside the range or with another plate are not touched; if no row
						// matches, nothing changes.
						cmd.ExecuteNonQuery();
					}
					catch (Exception ex)
					{
						dd.Basarili = false;
						dd.Sonuc = ex.ToString();
					};
					st.Commit();
					dd.Basarili = true;
				}
			}
			catch (Exception ex)
			{
				dd.Basarili = false;
				dd.Sonuc = ex.ToString();
			}
			return dd;
		}

		/// <summary>
		/// Fatura Eşleştirme
		/// </summary>
		public class FaturaEslestirme
		{
			/// <summary>
			/// Row shape for invoice matching; unit price is shown with six decimals (N6), while
			/// quantity, discount and amount are shown with two (N2).
			/// </summary>
			[DisplayName("Hizmet Kodu")]
			public string DescriptionCode { get; set; }

			[DisplayName("Hizmet Açıklama")]
			public string Description { get; set; }

			[DisplayName("Birim Fiyat")]
			[DisplayFormat(DataFormatString = "N6")]
			public decimal BirimFiyat { get; set; }

			[DisplayName("Miktar")]
			[DisplayFormat(DataFormatString = "N2")]
			public decimal Miktar { get; set; }

			[DisplayName("İskonto Oranı")]
			[DisplayFormat(DataFormatString = "N2")]
			public decimal IskontoOrani { get; set; }

			[DisplayName("İskonto Tutarı")]
			[DisplayFormat(DataFormatString = "N2")]
			public decimal IskontoTutari { get; set; }

			public string Birim { get; set; }

			[DisplayName("Tutar")]
			[DisplayFormat(DataFormatString = "N2")]
			public decimal Tutar { get; set; }
		}
	}
}
