/*
 * Loads one stored order into an edit form and saves the edited values back. On load, parameters,
 * the shared payment-plan lookups, the order with its two line lists, attachments and payment-plan
 * rows are read in that order. They fill controls and the list fields that the grids bind to. The
 * save handler validates those lists and lookups, copies control values onto the `_editOrder`
 * object loaded earlier, attaches the lists and `_deletedOdemeSartiIds`, and sends it through
 * `_mdl.Edit`. A failed read shows a message and ends only the step that failed.
 */
using DevExpress.XtraGrid.Views.Grid;
using ReelClassLibrary;
using ReelClassLibrary.MIKRO.ORTAK;
using WelmeVia.MIKRO.Ortak;
using static ZallaNix.Valtavo.Kartlar.mdl446;
using static ZallaNix.Valtavo.Kartlar.mdl457;
using static JalmeRia.Params;
using DalleDex;
using TeldaRia;
using TeldaRia.Utilities;
using static TeldaRia.enumarations;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ReelClassLibrary.ORTAK.ENUM;
using Tools = TeldaRia.Tools;

namespace BririLix.Valtavo.Kartlar
{
	public partial class frm446Edit : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Fills every header control from the order found by `_osrGuid` and keeps the whole result
		/// in `_editOrder`, which the save handler later modifies and submits. It must run after
		/// `LoadOdemePlani`, because it sets the payment-plan lookups' values, which need a data
		/// source.
		/// </summary>
		private void GetById()
		{
			try
			{
				var d = _mdl.GetByGuid(_osrGuid);
				if (!d.Success)
				{
					_tl.ShowErrorMessage(this, Text, d.Message);
					return;
				}
				_editOrder = d.Data;
				var o = _editOrder.Order;
				var sas = _editOrder.SatinAlmaLines;
				var sts = _editOrder.SatisLines;

				txtKimlikTuru.Text = o.KimlikTuru;
				txtUrunKimlikKodu.Text = o.StockCode;
				txtUrunIsmiPreview.Text = o.StockName;
				txtMarka.Text = o.StockBrandName;
				txtModel.Text = o.StockModelName;
				txtEtiket.Text = o.Etiket;
				txtProjeKodu.Text = o.ProjectCode;
				txtProjeIsmiPreview.Text = o.ProjectName;
				memoMateryalBilgisi.Text = o.MaterialInfo;

				// Barcodes are chosen by unit number: 1 for the single unit, 2 and 3 for the two
				// package levels. A unit with no row leaves `FirstOrDefault` null and its text box
				// empty.
				var sbtres = _mdlProjeKarti.GetStokBirimleriByStokKodu(o.ErpStockId);
				if (sbtres.Success)
				{
					_stokBirimleri = sbtres.Data;
					txtBarkod1.Text = _stokBirimleri.Where(x => x.BirimNo == 1).Select(x => x.BarkodNo).FirstOrDefault();
					txtBarkodKoli.Text = _stokBirimleri.Where(x => x.BirimNo == 2).Select(x => x.BarkodNo).FirstOrDefault();
					txtBarkodKarton.Text = _stokBirimleri.Where(x => x.BirimNo == 3).Select(x => x.BarkodNo).FirstOrDefault();
				}
				// If the stock record cannot be read, the method returns here, so the
				// representatives, the purchase lines and the sales lines are not loaded.
				var res = _mdlstok.ReadData(Oturum.o, o.ErpStockId );
				if (!res.Basarili)
				{
					SharedForms.Loading.Close();
					// The form is disabled only while the message box is open.
					Enabled = false;
					_tl.MesajGoster(this.Text, res.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					Enabled = true;
					return;
				}
				// The stock read returns JSON text, which is turned into a `STOKLAR` object here.
				var resultOk = Newtonsoft.Json.JsonConvert.DeserializeObject<STOKLAR>(res.Sonuc);
				txtOlusturmaTarihi.Text = resultOk.sto_create_date.ToString();
				txtOtvUygulama.Text = Tools.GetEnumDescription((OTVUygulamaTipleri)resultOk.sto_otvuygulama);
				txtOtvTutar.Text = resultOk.sto_otvtutar.ToString();
				txtListeNo.Text = Tools.GetEnumDescription((OTVListeNo)resultOk.sto_otvliste);
				txtKdvOran.Text = resultOk.sto_toptan_vergi.ToString();
				var vergiPoineter = Convert.ToInt32(resultOk.sto_toptan_vergi);
				var pointers = "1;2;3;4";
				var vergiler = new List<VERGI>();
				vergiler = _mdlProjeKarti.GetVergiPointers(pointers).Data;
				// Replaces the raw tax number shown just above with the name of the matching tax
				// pointer. For example, `sto_toptan_vergi` 2 selects the row whose `VergiPointer`
				// is 2. A value outside pointers 1 to 4 finds no row and leaves the box empty.
				txtKdvOran.Text = vergiler.Where(x => x.VergiPointer == vergiPoineter).Select(x => x.VergiIsim).FirstOrDefault();

				cmbOrderType.SelectedIndex = o.OSRSiparisTipi;

				//----- Tedarikçi -----

				txtTedarikciCariUnvan.Text = o.TedarikciCariUnvan;
				txtTedarikciCariKodu.Text = o.TedarikciCariKod;
				dtTedarikciTeslimTarihi.EditValue = o.TedarikciTeslimTarihi;
				
				txtProformaNo.Text = o.TedarikciBelgeNo;
				cmbTedarikciDoviz.SelectedIndex = o.TedarikciDovizNo;

				// A due value of 0 means cash payment: the cash box is ticked and the plan lookup
				// is cleared and disabled. On save, a disabled lookup is not required.
				if (o.TedarikciVade == 0)
				{
					chkTedarikciPesin.Checked = true;
					lookUpTedarikciOdemePlani.EditValue = null;
					lookUpTedarikciOdemePlani.Enabled = false;
				}
				else
				{
					chkTedarikciPesin.Checked = false;
					lookUpTedarikciOdemePlani.EditValue = o.TedarikciVade;
					lookUpTedarikciOdemePlani.Enabled = true;
				}

				//----- Müşteri -----

				txtMusteriCariKod.Text = o.MusteriCariKod;
				txtMusteriCariUnvanSatis.Text = o.MusteriCariUnvan;
				dtMusteriAfisTarihi.EditValue = o.MusteriAfisTarihi;
				dtMusteriTeslimTarihi.EditValue = o.MusteriTeslimTarihi;
				cmbMusteriDoviz.SelectedIndex = o.MusteriDovizNo;

				if (o.MusteriVade == 0)
				{
					chkMusteriPesin.Checked = true;
					lookUpMusteriOdemePlani.EditValue = null;
					lookUpMusteriOdemePlani.Enabled = false;
				}
				else
				{
					chkMusteriPesin.Checked = false;
					lookUpMusteriOdemePlani.EditValue = o.MusteriVade;
					lookUpMusteriOdemePlani.Enabled = true;
				}

				// Only exactly 100 ticks the full-prepayment box. Any other percentage leaves it
				// unticked, and saving then writes 0.
				if (o.OnOdemeYuzde == 100)
				{
					chkOnOdemeYuzdeYuz.Checked = true;
				}
				else
				{
					chkOnOdemeYuzdeYuz.Checked = false;
				}

				// Representatives are loaded per account code, so each lookup only offers the
				// contacts of its own account.
				GetTedarikciTemsilcileri(o.TedarikciCariHesapYetkiliId, o.TedarikciCariKod);
				GetMusteriTemsilcileri(o.MusteriCariHesapYetkiliId, o.MusteriCariKod);

				_dataSatinAlma = new List<SatinAlmaSatir>();
				// The grid lists become the line collections held inside `_editOrder`, so grid
				// edits change those same objects.
				_dataSatinAlma = sas;
				RefreshGridSatinAlma();

				_dataSatis = new List<SatisSatir>();
				_dataSatis = sts;
				RefreshGridSatis();
			}
			catch (Exception ex) { _tl.ShowWarningMessage(this, Text, ex.ToString()); }
		}
		/// <summary>
		/// Binds the supplier representative lookup to the contacts of the given account and
		/// selects the stored contact by its `Id`. On failure, the field is left as an empty list
		/// and the lookup keeps its earlier source.
		/// </summary>
		private void GetTedarikciTemsilcileri(int tedarikciCariHesapYetkiliId, string tedarikciCariKod)
		{
			_dataTedarikciTemsilcileri = new List<ValtavoCariHesapYetkilileriGridLookUpViewModel>();
			var dRes = _mdlCariYetkili.GetByCariHesapKodu(tedarikciCariKod);
			if (!dRes.Success)
			{
				_tl.ShowWarningMessage(this, Text, dRes.Message);
				return;
			}

			_dataTedarikciTemsilcileri = dRes.Data;
			gridLookUpTedarikciTemsilcisi.Properties.DataSource = _dataTedarikciTemsilcileri;
			gridLookUpTedarikciTemsilcisi.Properties.ValueMember = "Id";
			gridLookUpTedarikciTemsilcisi.Properties.DisplayMember = "ContactName";
			gridLookUpTedarikciTemsilcisi.EditValue = tedarikciCariHesapYetkiliId;
		}
		/// <summary>
		/// Same as the supplier version, but for the customer account and its lookup.
		/// </summary>
		private void GetMusteriTemsilcileri(int musteriCariHesapYetkiliId, string musteriCariKod)
		{
			_dataMusteriTemsilcileri = new List<ValtavoCariHesapYetkilileriGridLookUpViewModel>();
			var dRes = _mdlCariYetkili.GetByCariHesapKodu(musteriCariKod);
			if (!dRes.Success)
			{
				_tl.ShowWarningMessage(this, Text, dRes.Message);
				return;
			}

			_dataMusteriTemsilcileri = dRes.Data;
			gridLookUpMusteriTemsilcisi.Properties.DataSource = _dataMusteriTemsilcileri;
			gridLookUpMusteriTemsilcisi.Properties.ValueMember = "Id";
			gridLookUpMusteriTemsilcisi.Properties.DisplayMember = "ContactName";
			gridLookUpMusteriTemsilcisi.EditValue = musteriCariHesapYetkiliId;
		}
		/// <summary>
		/// Shows the documents stored for this order in the attachments grid.
		/// </summary>
		private void GetAllAttachments()
		{
			var d = _mdl.GetAllDokumanlar(_osrGuid);
			if (!d.Success)
			{
				_tl.ShowWarningMessage(this, Text, d.Message);
				return;
			}

			_dataDokumanlar = new List<DokumanView>();
			_dataDokumanlar = d.Data;
			// Clearing `DataSource` first makes the grid rebind even when the same list instance
			// is assigned again.
			gridControlDokumanlar.DataSource = null;
			gridControlDokumanlar.DataSource = _dataDokumanlar;
			gridViewDokumanlar.BestFitColumns();
		}
		/// <summary>
		/// Loads the saved payment-plan rows that the save handler validates and totals.
		/// </summary>
		private void GetAllOdemePlani()
		{
			var d = _mdl.GetAllOdemePlani(_osrGuid);
			if (!d.Success)
			{
				_tl.ShowWarningMessage(this, Text, d.Message);
				return;
			}
			_dataOdemePlani = new List<OdemePlani>();
			_dataOdemePlani = d.Data;
			RefreshGridOdemePlani();
		}
		/// <summary>
		/// Binds the same list of payment plans to both the supplier lookup and the customer
		/// lookup, with `OdemePlanNo` as the stored value.
		/// </summary>
		private void LoadOdemePlani()
		{
			var d = _mdl.GetAllMikroOdemePlanlari(_menuNo);
			if (!d.Success)
			{
				_tl.ShowWarningMessage(this, Text, d.Message);
			}
			//----- Satınalma -----

			lookUpTedarikciOdemePlani.Properties.DataSource = d.Data;
			lookUpTedarikciOdemePlani.Properties.ValueMember = "OdemePlanNo";
			lookUpTedarikciOdemePlani.Properties.DisplayMember = "OdemePlanAdi";
			lookUpTedarikciOdemePlani.Properties.ForceInitialize();
			// `PopulateColumns` builds the columns from the data source, so the code column can be
			// looked up by name and hidden on the next lines.
			lookUpTedarikciOdemePlani.Properties.PopulateColumns();
			lookUpTedarikciOdemePlani.Properties.ShowHeader = true;
			lookUpTedarikciOdemePlani.Properties.Columns["OdemePlanKodu"].Visible = false;
			// Starts with no selection. `GetById` later sets the stored due value.
			lookUpTedarikciOdemePlani.EditValue = null;

			//----- Satıs -----

			lookUpMusteriOdemePlani.Properties.DataSource = d.Data;
			lookUpMusteriOdemePlani.Properties.ValueMember = "OdemePlanNo";
			lookUpMusteriOdemePlani.Properties.DisplayMember = "OdemePlanAdi";
			lookUpMusteriOdemePlani.Properties.ForceInitialize();
			lookUpMusteriOdemePlani.Properties.PopulateColumns();
			lookUpMusteriOdemePlani.Properties.ShowHeader = true;
			lookUpMusteriOdemePlani.Properties.Columns["OdemePlanKodu"].Visible = false;
			lookUpMusteriOdemePlani.EditValue = null;
		}
		/// <summary>
		/// Rebinds and resizes the purchase-line grid after `_dataSatinAlma` is replaced.
		/// </summary>
		private void RefreshGridSatinAlma()
		{
			gridControlSatinAlma.DataSource = null;
			gridControlSatinAlma.DataSource = _dataSatinAlma;
			gridViewSatinAlma.BestFitColumns();
		}
		private void RefreshGridSatis()
		{
			gridControlSatis.DataSource = null;
			gridControlSatis.DataSource = _dataSatis;
			gridViewSatis.BestFitColumns();
		}

		private void RefreshGridOdemePlani()
		{
			gridControlOdemePlani.DataSource = null;
			gridControlOdemePlani.DataSource = _dataOdemePlani;
			gridViewOdemePlani.BestFitColumns();
		}
		/// <summary>
		/// Reads the responsibility-centre parameter for this menu and the current user, and shows
		/// it as text.
		/// </summary>
		public void SetParameters()
		{
			//SSM
			Parametre parSSm = _params.ParametreOku(Oturum.o, _menuNo, Oturum.o.session.userid, 0, enumarations.ParametreNo.ss_sorumlulukMerkezi);
			txtSorumlulukMerkezi.Text = parSSm.sonuc.getstring();
		}

		private void SetProjectCode()
		{

		}

		private void btncancel_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Validates the form, writes the edited values onto `_editOrder`, and submits it. The
		/// first failed check shows its message and stops the save with nothing sent.
		/// </summary>
		private void btnadd_Click(object sender, EventArgs e)
		{
			try
			{
				// Commits any cell still being edited into the bound lists, so the checks below
				// see the typed values.
				gridViewSatinAlma.PostEditor();
				gridViewOdemePlani.PostEditor();

				if (_dataSatinAlma.Any(x => x.Miktar1.getdeci() <= 0))
				{
					_tl.ShowWarningMessage(this, Text, "Miktar Girilmeyen Satır Bulunmaktadır!" + Environment.NewLine + "Miktar Giriniz!");
					return;
				}

				if (_dataSatinAlma.Any(x => x.BirimFiyat.getdeci() <= 0))
				{
					_tl.ShowWarningMessage(this, Text, "FOB/Alış Fiyatı Girilmeyen Satır Bulunmaktadır!" + Environment.NewLine + "Alış Fiyatını Tanımlayınız!");
					return;
				}

				if (lookUpTedarikciOdemePlani.Enabled && lookUpTedarikciOdemePlani.EditValue == null)
				{
					_tl.ShowWarningMessage(this, Text, "Tedarikçi Vade Günü Zorunlu!");
					return;
				}

				if (gridLookUpTedarikciTemsilcisi.EditValue.Tamsayi() == 0)
				{
					_tl.ShowWarningMessage(this, Text, "Müşteri Temsilcisi Zorunlu!");
					return;
				}

				if (gridLookUpMusteriTemsilcisi.EditValue.Tamsayi() == 0)
				{
					_tl.ShowWarningMessage(this, Text, "Satın Alma Temsilcisi Zorunlu!");
					return;
				}

				if (lookUpMusteriOdemePlani.Enabled && lookUpMusteriOdemePlani.EditValue == null)
				{
					_tl.ShowWarningMessage(this, Text, "Müşteri Vade Günü Zorunlu!");
					return;
				}

				if (_dataOdemePlani.Count == 0)
				{
					_tl.ShowWarningMessage(this, Text, "Ödeme Planı Zorunlu!");
					return;
				}

				if (_dataOdemePlani.Any(x => (int)x.OdemeTipi == -1))
				{
					_tl.ShowWarningMessage(this, Text, "Ödeme Tipini Belirtiniz!");
					return;
				}

				if (_dataOdemePlani.Any(x => (int)x.OdemeCinsi == -1))
				{
					_tl.ShowWarningMessage(this, Text, "Ödeme Cinsi Belirtiniz!");
					return;
				}

				if (_dataOdemePlani.Any(x => x.Tutar <= 0))
				{
					_tl.ShowWarningMessage(this, Text, "Ödeme Tutarı Belirtiniz!");
					return;
				}

				// A cheque row whose due date has a year of 1900 or earlier counts as having no
				// date.
				if (_dataOdemePlani.Where(x => x.OdemeCinsi == CINS.Cek).Any(x => x.Vade.getdate().Date.Year <= 1900))
				{
					_tl.ShowWarningMessage(this, Text, "Çek Vadesini Belirtiniz!");
					return;
				}

				// The payment-plan total must match the tax-inclusive total of the purchase lines
				// once both are rounded to 2 places. For example, lines of 100 and 50 need plan
				// rows that add up to 150.
				decimal toplam = _dataSatinAlma.Sum(x => x.KdvDahilTutar);
				if (_dataOdemePlani.Sum(x => x.Tutar).Yuvarla(2) != toplam.Yuvarla(2))
				{
					_tl.ShowWarningMessage(this, Text, "Ödeme Planı ile Sipariş Toplam Tutarı Uyuşmuyor!");
					return;
				}

				SharedForms.Loading.Show(Oturum.o, this);

				var o = _editOrder.Order;
				o.TedarikciTeslimTarihi = dtTedarikciTeslimTarihi.DateTime.Date;

				o.TedarikciCariHesapYetkiliId = gridLookUpTedarikciTemsilcisi.EditValue.Tamsayi();
				o.MusteriCariHesapYetkiliId = gridLookUpMusteriTemsilcisi.EditValue.Tamsayi();
				o.TedarikciBelgeNo = txtProformaNo.Text.Trim();
				o.TedarikciVade = lookUpTedarikciOdemePlani.EditValue.Tamsayi();

				// The poster date may stay empty and is then saved as null. The delivery date
				// below is always taken from its editor.
				o.MusteriAfisTarihi = dtMusteriAfisTarihi.EditValue != null ? dtMusteriAfisTarihi.DateTime.Date : (DateTime?)null;
				o.MusteriTeslimTarihi = dtMusteriTeslimTarihi.DateTime.Date;
				o.MusteriVade = lookUpMusteriOdemePlani.EditValue.Tamsayi();

				if (chkOnOdemeYuzdeYuz.Checked)
				{
					o.OnOdemeYuzde = 100;
				}
				else
				{
					o.OnOdemeYuzde = 0;
				}

				// The lists replace the order's collections, and the removed payment-term ids go
				// along so `Edit` can process them too.
				_editOrder.Order = o;
				_editOrder.SatinAlmaLines = _dataSatinAlma;
				_editOrder.SatisLines = _dataSatis;
				_editOrder.OdemePlanlari = _dataOdemePlani;
				_editOrder.DeletedOdemeSartiIds = _deletedOdemeSartiIds;

				SharedForms.Loading.Show(Oturum.o, this);
				// The button stays disabled while `Edit` runs. It is enabled again only on failure
				// or an exception, because on success the form closes.
				btnadd.Enabled = false;

				var res = _mdl.Edit(_editOrder);
				if(!res.Success)
				{
					_tl.ShowWarningMessage(this, Text, res.Message);
					btnadd.Enabled = true;
					return;
				}

				_tl.ShowAddMessage(this, Text, 1);
				Close();
			}
			catch (Exception ex)
			{
				btnadd.Enabled = true;
				_tl.ShowErrorMessage(this, Text, ex.ToString());
			}
		}
		private bool ValidationControl()
		{
			bool b = true;
			return b;
		}
		/// <summary>
		/// The load order matters: the lookups get their source before `GetById` selects values in
		/// them, and the payment-plan rows are read last.
		/// </summary>
		private void frm446Edit_Load(object sender, EventArgs e)
		{
			SetParameters();
			LoadOdemePlani();
			GetById();
			GetAllAttachments();
			GetAllOdemePlani();
		}
	}
}
