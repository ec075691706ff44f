/*
 * Hosts a DevExpress grid bound to a list of stock transfer rows and lets the user fill each row
 * by stock code, name, project and responsibility-centre lookups. Init must run before any
 * editing: it creates the service models and attaches the button and quantity editors to columns
 * built by the constructor. The kod editor's Enter/Tab and the F10 pickers call
 * SatirBilgileriniGetir, which fills the focused row and sets the HataliKod flag. ProcessGridKey
 * reads that flag to hold focus on a bad code, and it adds a new row when the user leaves the last
 * cell. EvrakDegisti, EvrakTemizle, SatirEkle and SatirSil replace or change the shared data list,
 * and RefreshGrid rebinds the grid to it.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;
using ReelClassLibrary.MIKRO.ORTAK;
using ReelClassLibrary.MIKRO.STOKLAR;
using ReelClassLibrary.ORTAK.ENUM;
using BririLix.Sistem;
using BririLix.UserControl;
using ZallaNix.MIKRO.MDL;
using ZallaNix.StokYonetimi.Evraklar;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using BririLix.SharedForms;
using Tools = TeldaRia.Tools;

namespace BririLix.UserControl
{
	public partial class UC_StokNumuneGrid : XtraUserControl
	{
		/// <summary>
		/// Host form set by Init. It owns the loading window, and it is disabled while the project
		/// and responsibility-centre pickers are open.
		/// </summary>
		private Form _Form;
		public string ProjeKodu { get; set; }
		public string CariKod { get; set; }
		public string SrmMerkeziKodu { get; set; }
		/// <summary>
		/// Set only by Init. It goes into every lookup request and into the layout file name, so
		/// layout calls made before Init use 0.
		/// </summary>
		private int MenuNo;
		public int DepoNo { get; set; }
		public DateTime EvrakTarihi { get; set; }

		public event EventHandler EvrakBolumuneGec;
		private STOKLAR_MDL mdlstok;
		private PROJELER_MDL mdlproje;
		private SORUMLULUK_MERKEZLERI_MDL mdlsrm;
		/// <summary>
		/// Created in Init. EvrakDegisti and SatirSil use it, so calling either before Init fails.
		/// </summary>
		private mdl_372 mdl;

		Sistem.Tools tl = new Sistem.Tools();
		/// <summary>
		/// The grid's data source. Several methods replace it with a new list, so RefreshGrid must
		/// follow every replacement.
		/// </summary>
		List<STOK_VIRMAN_SATIR_BILGILERI> data;
		/// <summary>
		/// Returns the list current at call time. After EvrakTemizle or EvrakDegisti the field
		/// points to a new list, so a reference read earlier no longer matches the grid.
		/// </summary>
		public List<STOK_VIRMAN_SATIR_BILGILERI> dsdata { get { return data; } }
		public List<int> dsgiriscikis;

		/// <summary>
		/// Starts true, so Enter/Tab on the kod column is held until SatirBilgileriniGetir runs
		/// once. That method resets it to false and sets it back to true only when the stock lookup
		/// fails.
		/// </summary>
		bool HataliKod = true;
		public UC_StokNumuneGrid()
		{
			InitializeComponent();
			data = new List<STOK_VIRMAN_SATIR_BILGILERI>();
			gridcontrolvirman.DataSource = data;
			// Builds columns from the row type's properties while the list is still empty. Init
			// later looks these columns up by field name.
			gridviewvirman.PopulateColumns();
		}

		private void RefreshGrid()
		{
			// Clearing the source first forces the grid to rebind even when data is the same list
			// object, so rows added or replaced in code become visible.
			gridcontrolvirman.DataSource = null;
			gridcontrolvirman.DataSource = data;
			gridviewvirman.RefreshData();
		}
		public void GorunumKaydet()
		{
			try
			{
				// The path combines menu, user and view name, so each user keeps one layout per
				// menu. For example, menu 15 and user 4 give "15_4_gridviewvirman.xml" inside the
				// layout folder.
				string GorunumDosya = Oturum.o.session.folderpath.LayOutFolder + @"\" + MenuNo.ToString() + "_" + Oturum.o.session.userid.ToString() + "_" + gridviewvirman.Name + ".xml";
				gridviewvirman.SaveLayoutToXml(GorunumDosya);
			}
			catch (Exception ex)
			{

			}
		}
		public void GorunumYukle()
		{
			try
			{
				string GorunumDosya = Oturum.o.session.folderpath.LayOutFolder + @"\" + MenuNo.ToString() + "_" + Oturum.o.session.userid.ToString() + "_" + gridviewvirman.Name + ".xml";
				// Any exception is swallowed. A missing file on first use simply leaves the
				// default layout.
				gridviewvirman.RestoreLayoutFromXml(GorunumDosya);
			}
			catch (Exception ex)
			{

			}
		}

		public void EvrakTemizle()
		{
			// Only the field is replaced. Lists obtained earlier through dsdata keep their old
			// rows.
			data = new List<STOK_VIRMAN_SATIR_BILGILERI>();
			RefreshGrid();
		}
		public void GridFocus()
		{
			gridviewvirman.Focus();
			// On an empty grid RowCount is 0, so the handle becomes -1 and no data row is focused.
			gridviewvirman.FocusedRowHandle = gridviewvirman.RowCount - 1;
			gridviewvirman.FocusedColumn = gridviewvirman.GetVisibleColumn(0);
			gridviewvirman.ShowEditor();
		}

		public void SatirEkle()
		{
			// Adds a row only when no row has an empty code, so repeated calls leave one blank
			// entry row. The match is against string.Empty, so a row whose kod is null does not
			// count as blank.
			var bosmu = data.Find(x => x.kod == string.Empty);
			if (bosmu == null)
			{
				STOK_VIRMAN_SATIR_BILGILERI newrow = new STOK_VIRMAN_SATIR_BILGILERI();
				newrow.recordguid = Guid.Empty;
				newrow.kod = string.Empty;
				data.Add(newrow);
				RefreshGrid();
			}
			// Focus moves to the last row and its first visible column whether or not a row was
			// added.
			gridviewvirman.FocusedRowHandle = gridviewvirman.RowCount - 1;
			gridviewvirman.FocusedColumn = gridviewvirman.GetVisibleColumn(0);
			gridviewvirman.ShowEditor();
		}
		public void SatirSil(string _seri, int _sira, STOKHAREKET_EVRAKTIP sthevraktip, STOKHAREKET_CINS sthcins)
		{
			// A negative handle means no data row is focused, so there is nothing to delete.
			if (gridviewvirman.FocusedRowHandle < 0) return;

			STOK_VIRMAN_SATIR_BILGILERI rw = (STOK_VIRMAN_SATIR_BILGILERI)gridviewvirman.GetFocusedRow();
			// An empty recordguid marks a row that exists only in the grid, so only the grid row
			// is removed. Saved rows are first deleted through mdl with the document's series,
			// number, type and kind.
			if (rw.recordguid == Guid.Empty)
			{
				gridviewvirman.DeleteRow(gridviewvirman.FocusedRowHandle);
			}
			else
			{
				mdl.SatirSil(Oturum.o, sthevraktip, sthcins, _seri, _sira, rw.recordguid);
				gridviewvirman.DeleteRow(gridviewvirman.FocusedRowHandle);
			}
			// Leaving the grid empty would remove the entry row, so a blank row is added back.
			if (data.Count == 0)
				SatirEkle();
		}

		public STOK_VIRMAN_EVRAK EvrakDegisti(string _seri, int _sira, STOKHAREKET_EVRAKTIP sthevraktip, STOKHAREKET_CINS sthcins)
		{
			STOK_VIRMAN_EVRAK Evrak = new STOK_VIRMAN_EVRAK();
			Evrak.SATIR_BILGILERI = new List<STOK_VIRMAN_SATIR_BILGILERI>();
			Evrak.EVRAK_BILGILERI = new STOK_VIRMAN_EVRAK_BILGILERI();
			// The field is replaced before the service call. On failure the method returns null
			// and does not refresh the grid, so callers must check for null.
			data = new List<STOK_VIRMAN_SATIR_BILGILERI>();
			DefaultReturn res = mdl.EvrakGetir(Oturum.o, sthevraktip, sthcins, _seri, _sira);
			if (!res.Basarili)
			{
				SharedForms.Loading.Close();
				Enabled = false;
				tl.MesajGoster(Text, res.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				Enabled = true;
				return null;
			}

			Evrak = JsonConvert.DeserializeObject<STOK_VIRMAN_EVRAK>(res.Sonuc);
			data = Evrak.SATIR_BILGILERI;
			// EskiEvrak marks whether the document already has rows. For example, 3 returned rows
			// set it to true, and 0 rows set it to false, treated as a new document.
			if (data.Count == 0)
			{
				Evrak.EVRAK_BILGILERI.EskiEvrak = false;
			}
			else
			{
				Evrak.EVRAK_BILGILERI.EskiEvrak = true;
			}

			RefreshGrid();
			return Evrak;
		}

		public void Init(Form _form, int _menuno)
		{
			_Form = _form;
			this.Text = _form.Text;
			MenuNo = _menuno;
			mdlstok = new STOKLAR_MDL();
			mdlproje = new PROJELER_MDL();
			mdlsrm = new SORUMLULUK_MERKEZLERI_MDL();
			mdl = new mdl_372(Oturum.o, Oturum.o.session);

			//DATATABLE KOD DEGERI DEGISTI
			RepositoryItemButtonEdit btnkod = new RepositoryItemButtonEdit();
			btnkod.Buttons[0].Shortcut = new KeyShortcut(Shortcut.F10);
			btnkod.Buttons[0].Kind = ButtonPredefines.Combo;
			btnkod.ButtonClick += new ButtonPressedEventHandler(btnkod_ButtonClick);
			btnkod.KeyDown += new KeyEventHandler(btnkod_KeyDown);
			// The kod editor handles both the F10 picker and Enter/Tab through btnkod_KeyDown, and
			// both paths end in SatirBilgileriniGetir.
			gridviewvirman.Columns["kod"].ColumnEdit = btnkod;

			//STOK MIKTARLARI DEGISTI
			RepositoryItemButtonEdit _miktar1 = new RepositoryItemButtonEdit();
			RepositoryItemButtonEdit _miktar2 = new RepositoryItemButtonEdit();
			RepositoryItemButtonEdit _miktar3 = new RepositoryItemButtonEdit();
			RepositoryItemButtonEdit _miktar4 = new RepositoryItemButtonEdit();

			_miktar1.EditValueChanged += new EventHandler(_miktar1_EditValueChanged);
			// Buffered firing with a 500 ms delay raises EditValueChanged only after typing
			// pauses. Without it, each keystroke would start three server unit conversions.
			_miktar1.EditValueChangedFiringMode = EditValueChangedFiringMode.Buffered;
			_miktar1.EditValueChangedDelay = 500;
			_miktar1.DisplayFormat.FormatType = FormatType.Numeric;
			_miktar1.DisplayFormat.FormatString = "N2";
			gridviewvirman.Columns["miktar1"].ColumnEdit = _miktar1;
			gridviewvirman.Columns["miktar2"].ColumnEdit = _miktar2;


			_miktar2.EditValueChanged += new EventHandler(_miktar2_EditValueChanged);
			_miktar2.EditValueChangedFiringMode = EditValueChangedFiringMode.Buffered;
			_miktar2.EditValueChangedDelay = 500;
			_miktar2.DisplayFormat.FormatType = FormatType.Numeric;
			_miktar2.DisplayFormat.FormatString = "N2";
			gridviewvirman.Columns["miktar3"].ColumnEdit = _miktar3;


			_miktar3.EditValueChanged += new EventHandler(_miktar3_EditValueChanged);
			_miktar3.EditValueChangedFiringMode = EditValueChangedFiringMode.Buffered;
			_miktar3.EditValueChangedDelay = 500;
			_miktar3.DisplayFormat.FormatType = FormatType.Numeric;
			_miktar3.DisplayFormat.FormatString = "N2";


			_miktar4.EditValueChanged += new EventHandler(_miktar4_EditValueChanged);
			_miktar4.EditValueChangedFiringMode = EditValueChangedFiringMode.Buffered;
			_miktar4.EditValueChangedDelay = 500;
			_miktar4.DisplayFormat.FormatType = FormatType.Numeric;
			_miktar4.DisplayFormat.FormatString = "N2";
			gridviewvirman.Columns["miktar4"].ColumnEdit = _miktar4;

			//PROJE KODU KONTROL EDILMESI
			RepositoryItemButtonEdit btnproje = new RepositoryItemButtonEdit();
			btnproje.Buttons[0].Shortcut = new KeyShortcut(Shortcut.F10);
			btnproje.Buttons[0].Kind = ButtonPredefines.Combo;
			btnproje.ButtonClick += new ButtonPressedEventHandler(btnprojekodu_ButtonClick);
			gridviewvirman.Columns["projekodu"].ColumnEdit = btnproje;

			//SORUMLULUK MERKEZI KONTROLU
			RepositoryItemButtonEdit btnsrm = new RepositoryItemButtonEdit();
			btnsrm.Buttons[0].Shortcut = new KeyShortcut(Shortcut.F10);
			btnsrm.Buttons[0].Kind = ButtonPredefines.Combo;
			btnsrm.ButtonClick += new ButtonPressedEventHandler(btnsrmkodu_ButtonClick);
			gridviewvirman.Columns["srmkodu"].ColumnEdit = btnsrm;

			RepositoryItemButtonEdit btnisim = new RepositoryItemButtonEdit();
			btnisim.Buttons[0].Shortcut = new KeyShortcut(Shortcut.F10);
			btnisim.Buttons[0].Kind = ButtonPredefines.Combo;
			btnisim.ButtonClick += new ButtonPressedEventHandler(btnisim_ButtonClick);
			gridviewvirman.Columns["isim"].ColumnEdit = btnisim;

			// Runs last, so the saved layout is applied after the columns have their editors and
			// MenuNo is set.
			GorunumYukle();
		}

		private void btnkod_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				// PostEditor commits the typed text to the row before the old and new editor
				// values are compared.
				gridviewvirman.PostEditor();
				ButtonEdit btn = (ButtonEdit)sender;
				if (Tools.getstring(btn.OldEditValue) == Tools.getstring(btn.EditValue))
					return;

				STOK_VIRMAN_SATIR_BILGILERI rw = (STOK_VIRMAN_SATIR_BILGILERI)gridviewvirman.GetFocusedRow();
				if (string.IsNullOrEmpty(Tools.getstring(btn.EditValue))) return;

				STOKREQUEST req = new STOKREQUEST();
				req.MenuNo = Tools.Tamsayi(MenuNo);
				req.Kod = Tools.getstring(btn.EditValue);
				req.DepoNo = Tools.Tamsayi(DepoNo);
				req.EvrakTarihi = EvrakTarihi;
				req.KdvTipi = KDVTIPLERI.Haric;

				DefaultReturn res = mdlstok.StokBilgileri(Oturum.o, req);
				if (!res.Basarili)
				{
					SharedForms.Loading.Close();
					Enabled = false;
					tl.MesajGoster(Text, res.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					Enabled = true;
					// When the lookup fails, the typed code is written back to the cell and the
					// editor reopens, so the user can correct it.
					gridviewvirman.SetFocusedRowCellValue(gridviewvirman.Columns["kod"], Tools.getstring(btn.EditValue));
					gridviewvirman.ShowEditor();
					return;
				}

				STOKRESPONSE stok = JsonConvert.DeserializeObject<STOKRESPONSE>(res.Sonuc);
				rw.isim = stok.sto_isim;
				rw.birim1 = stok.sto_birim1_ad;
				rw.birim2 = stok.sto_birim2_ad;
				rw.birim3 = stok.sto_birim3_ad;
				rw.birim4 = stok.sto_birim4_ad;
				rw.birimfiyat = stok.BirimFiyat;
				rw.VergiOrani = stok.vergi.vergiorani;
				rw.VergiPointer = stok.vergi.vergipointer;
				rw.VergiYuzde = stok.vergi.vergiyuzde;
			}
			catch (Exception x)
			{
				SharedForms.Loading.Close();
				Enabled = false;
				tl.MesajGoster(Text, x.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
				Enabled = true;
			}
		}

		private void btnkod_EditValueChanged(object sender, EventArgs e)
		{
			try
			{
				// The focused row is read after posting, so rw.kod holds the committed code and
				// not the editor text.
				STOK_VIRMAN_SATIR_BILGILERI rw = (STOK_VIRMAN_SATIR_BILGILERI)gridviewvirman.GetFocusedRow();
				if (string.IsNullOrEmpty(rw.kod)) return;

				STOKREQUEST req = new STOKREQUEST();
				req.MenuNo = Tools.Tamsayi(MenuNo);
				req.Kod = Tools.getstring(rw.kod);
				req.DepoNo = Tools.Tamsayi(DepoNo);
				req.KdvTipi = KDVTIPLERI.Haric;

				DefaultReturn res = mdlstok.StokBilgileri(Oturum.o, req);
				if (!res.Basarili)
				{
					SharedForms.Loading.Close();
					Enabled = false;
					tl.MesajGoster(Text, res.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					Enabled = true;
					return;
				}

				STOKRESPONSE stok = JsonConvert.DeserializeObject<STOKRESPONSE>(res.Sonuc);
				rw.isim = stok.sto_isim;
			}
			catch (Exception x)
			{
				SharedForms.Loading.Close();
				Enabled = false;
				tl.MesajGoster(Text, x.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
				Enabled = true;
			}
		}

		private void btnkod_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			try
			{
				// The text is captured before the picker opens, so SatirBilgileriniGetir can tell
				// whether the chosen code differs from it.
				string OldValue = Tools.getstring(gridviewvirman.ActiveEditor.Text);
				SharedForms.Loading.Show(Oturum.o, _Form);
				// Searches by the current editor text, passing the control's Tag as an integer and
				// the warehouse number.
				DefaultReturn res = mdlstok.StokKoduArama(Oturum.o, Tools.Tamsayi(Tag), gridviewvirman.ActiveEditor.Text, DepoNo);
				if (!res.Basarili)
				{
					SharedForms.Loading.Close();
					Enabled = false;
					tl.MesajGoster(Text, res.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					Enabled = true;
					return;
				}

				DataTable obj = JsonConvert.DeserializeObject<DataTable>(res.Sonuc);
				F10 _f10 = new F10(obj, Size, Location);
				// The loading window is closed before the modal picker is shown.
				Loading.Close();
				_f10.ShowDialog();
				if (_f10.selected)
				{
					// The code is written to the cell first, then the row is filled. If the chosen
					// code equals the old text, SatirBilgileriniGetir skips the lookup and only
					// refreshes.
					gridviewvirman.SetFocusedRowCellValue(gridviewvirman.Columns["kod"], Tools.getstring(_f10.GetValue(0)));
					SatirBilgileriniGetir(OldValue, Tools.getstring(_f10.GetValue(0)));
				}
				_f10.Dispose();
			}
			catch (Exception x)
			{
				SharedForms.Loading.Close();
				Enabled = false;
				tl.MesajGoster(Text, x.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
				Enabled = true;
			}
		}

		private void btnkod_Leave(object sender, EventArgs e)
		{
			try
			{
				// Same lookup as btnkod_EditValueChanged, but only the stock name is copied into
				// the row.
				STOK_VIRMAN_SATIR_BILGILERI rw = (STOK_VIRMAN_SATIR_BILGILERI)gridviewvirman.GetFocusedRow();
				if (string.IsNullOrEmpty(rw.kod)) return;

				STOKREQUEST req = new STOKREQUEST();
				req.MenuNo = Tools.Tamsayi(MenuNo);
				req.Kod = Tools.getstring(rw.kod);
				req.DepoNo = Tools.Tamsayi(DepoNo);
				req.KdvTipi = KDVTIPLERI.Haric;

				DefaultReturn res = mdlstok.StokBilgileri(Oturum.o, req);
				if (!res.Basarili)
				{
					SharedForms.Loading.Close();
					Enabled = false;
					tl.MesajGoster(Text, res.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					Enabled = true;
					return;
				}

				STOKRESPONSE stok = JsonConvert.DeserializeObject<STOKRESPONSE>(res.Sonuc);
				rw.isim = stok.sto_isim;
			}
			catch (Exception x)
			{
				SharedForms.Loading.Close();
				Enabled = false;
				tl.MesajGoster(Text, x.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
				Enabled = true;
			}		
		}

		private void btnkod_KeyDown(object sender, KeyEventArgs e)
		{
			// OldEditValue is the value the editor held before this edit, so pressing Enter on an
			// unchanged code does not trigger a lookup.
			if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
			{
				ButtonEdit btn = (ButtonEdit)sender;
				SatirBilgileriniGetir(Tools.getstring(btn.OldEditValue), Tools.getstring(btn.EditValue));
			}
		}

		public void SatirTemizle()
		{
			try
			{
				// Clears only the unit names and unit price. Code, name and quantities stay.
				// Errors such as having no focused row are ignored.
				STOK_VIRMAN_SATIR_BILGILERI rw = (STOK_VIRMAN_SATIR_BILGILERI)gridviewvirman.GetFocusedRow();
				rw.birim1 = string.Empty;
				rw.birim2 = string.Empty;
				rw.birim3 = string.Empty;
				rw.birim4 = string.Empty;
				rw.birimfiyat = decimal.Zero;
			}
			catch (Exception)
			{
			}
		}

		private void _miktar1_EditValueChanged(object sender, EventArgs e)
		{
			try
			{
				// Posts the typed quantity, then converts it from unit 1 to units 2, 3 and 4 for
				// the row's stock code. The results are written into the other quantity cells. For
				// example, typing 12 in miktar1 makes three calls: 1→2, 1→3 and 1→4.
				gridviewvirman.PostEditor();
				STOK_VIRMAN_SATIR_BILGILERI rw = (STOK_VIRMAN_SATIR_BILGILERI)gridviewvirman.GetFocusedRow();

				string kod = Tools.getstring(gridviewvirman.GetFocusedRowCellValue(gridviewvirman.Columns["kod"]));
				decimal m2 = mdlstok.StokBirimHesapla(Oturum.o, kod, 1, Tools.getdeci(gridviewvirman.ActiveEditor.Text), 2);
				decimal m3 = mdlstok.StokBirimHesapla(Oturum.o, kod, 1, Tools.getdeci(gridviewvirman.ActiveEditor.Text), 3);
				decimal m4 = mdlstok.StokBirimHesapla(Oturum.o, kod, 1, Tools.getdeci(gridviewvirman.ActiveEditor.Text), 4);

				gridviewvirman.SetRowCellValue(gridviewvirman.FocusedRowHandle, gridviewvirman.Columns["miktar2"], m2);
				gridviewvirman.SetRowCellValue(gridviewvirman.FocusedRowHandle, gridviewvirman.Columns["miktar3"], m3);
				gridviewvirman.SetRowCellValue(gridviewvirman.FocusedRowHandle, gridviewvirman.Columns["miktar4"], m4);
			}
			catch (Exception)
			{
			}
		}

		private void _miktar2_EditValueChanged(object sender, EventArgs e)
		{
			try
			{
				// Mirror of the miktar1 handler, with unit 2 as the source and units 1, 3 and 4 as
				// targets.
				gridviewvirman.PostEditor();
				STOK_VIRMAN_SATIR_BILGILERI rw = (STOK_VIRMAN_SATIR_BILGILERI)gridviewvirman.GetFocusedRow();

				string kod = Tools.getstring(gridviewvirman.GetFocusedRowCellValue(gridviewvirman.Columns["kod"]));
				decimal m1 = mdlstok.StokBirimHesapla(Oturum.o, kod, 2, Tools.getdeci(gridviewvirman.ActiveEditor.Text), 1);
				decimal m3 = mdlstok.StokBirimHesapla(Oturum.o, kod, 2, Tools.getdeci(gridviewvirman.ActiveEditor.Text), 3);
				decimal m4 = mdlstok.StokBirimHesapla(Oturum.o, kod, 2, Tools.getdeci(gridviewvirman.ActiveEditor.Text), 4);

				gridviewvirman.SetRowCellValue(gridviewvirman.FocusedRowHandle, gridviewvirman.Columns["miktar1"], m1);
				gridviewvirman.SetRowCellValue(gridviewvirman.FocusedRowHandle, gridviewvirman.Columns["miktar3"], m3);
				gridviewvirman.SetRowCellValue(gridviewvirman.FocusedRowHandle, gridviewvirman.Columns["miktar4"], m4);
			}
			catch (Exception)
			{
			}
		}

		private void _miktar3_EditValueChanged(object sender, EventArgs e)
		{
			try
			{
				// Mirror of the miktar1 handler, with unit 3 as the source and units 1, 2 and 4 as
				// targets.
				gridviewvirman.PostEditor();
				STOK_VIRMAN_SATIR_BILGILERI rw = (STOK_VIRMAN_SATIR_BILGILERI)gridviewvirman.GetFocusedRow();

				string kod = Tools.getstring(gridviewvirman.GetFocusedRowCellValue(gridviewvirman.Columns["kod"]));
				decimal m1 = mdlstok.StokBirimHesapla(Oturum.o, kod, 3, Tools.getdeci(gridviewvirman.ActiveEditor.Text), 1);
				decimal m2 = mdlstok.StokBirimHesapla(Oturum.o, kod, 3, Tools.getdeci(gridviewvirman.ActiveEditor.Text), 2);
				decimal m4 = mdlstok.StokBirimHesapla(Oturum.o, kod, 3, Tools.getdeci(gridviewvirman.ActiveEditor.Text), 4);

				gridviewvirman.SetRowCellValue(gridviewvirman.FocusedRowHandle, gridviewvirman.Columns["miktar1"], m1);
				gridviewvirman.SetRowCellValue(gridviewvirman.FocusedRowHandle, gridviewvirman.Columns["miktar2"], m2);
				gridviewvirman.SetRowCellValue(gridviewvirman.FocusedRowHandle, gridviewvirman.Columns["miktar4"], m4);
			}
			catch (Exception)
			{
			}
		}

		private void _miktar4_EditValueChanged(object sender, EventArgs e)
		{
			try
			{
				// Mirror of the miktar1 handler, with unit 4 as the source and units 1, 2 and 3 as
				// targets.
				gridviewvirman.PostEditor();
				STOK_VIRMAN_SATIR_BILGILERI rw = (STOK_VIRMAN_SATIR_BILGILERI)gridviewvirman.GetFocusedRow();

				string kod = Tools.getstring(gridviewvirman.GetFocusedRowCellValue(gridviewvirman.Columns["kod"]));
				decimal m1 = mdlstok.StokBirimHesapla(Oturum.o, kod, 4, Tools.getdeci(gridviewvirman.ActiveEditor.Text), 1);
				decimal m2 = mdlstok.StokBirimHesapla(Oturum.o, kod, 4, Tools.getdeci(gridviewvirman.ActiveEditor.Text), 2);
				decimal m3 = mdlstok.StokBirimHesapla(Oturum.o, kod, 4, Tools.getdeci(gridviewvirman.ActiveEditor.Text), 3);

				gridviewvirman.SetRowCellValue(gridviewvirman.FocusedRowHandle, gridviewvirman.Columns["miktar1"], m1);
				gridviewvirman.SetRowCellValue(gridviewvirman.FocusedRowHandle, gridviewvirman.Columns["miktar2"], m2);
				gridviewvirman.SetRowCellValue(gridviewvirman.FocusedRowHandle, gridviewvirman.Columns["miktar3"], m3);
			}
			catch (Exception)
			{
			}
		}

		public void SatirBilgileriniGetir(string OldValue, string NewValue)
		{
			try
			{
				// Cleared up front, so an unchanged or empty code also counts as valid and lets
				// ProcessGridKey move on. Only a failed lookup sets it back to true.
				HataliKod = false;
				if (OldValue != NewValue)
				{
					STOK_VIRMAN_SATIR_BILGILERI rw = (STOK_VIRMAN_SATIR_BILGILERI)gridviewvirman.GetFocusedRow();
					// An empty new code returns before the refresh below, so the editor is not
					// reopened.
					if (string.IsNullOrEmpty(NewValue)) return;

					STOKREQUEST req = new STOKREQUEST();
					req.MenuNo = Tools.Tamsayi(MenuNo);
					req.Kod = Tools.getstring(NewValue);
					req.DepoNo = Tools.Tamsayi(DepoNo);
					req.EvrakTarihi = EvrakTarihi;
					// Unlike the Validating and Leave lookups, this request also carries the
					// account code and the document date.
					req.CariKod = Tools.getstring(CariKod);
					req.KdvTipi = KDVTIPLERI.Haric;

					DefaultReturn res = mdlstok.StokBilgileri(Oturum.o, req);
					if (!res.Basarili)
					{
						SharedForms.Loading.Close();
						tl.MesajGoster(Text, res.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
						// On failure the row keeps the typed code but loses its unit data, and
						// HataliKod holds focus on the kod column.
						HataliKod = true;
						SatirTemizle();
						return;
					}

					HataliKod = false;
					STOKRESPONSE stok = JsonConvert.DeserializeObject<STOKRESPONSE>(res.Sonuc);

					rw.kod = NewValue;
					rw.isim = stok.sto_isim;
					rw.birim1 = stok.sto_birim1_ad;
					rw.birim2 = stok.sto_birim2_ad;
					rw.birim3 = stok.sto_birim3_ad;
					rw.birim4 = stok.sto_birim4_ad;
					rw.birimfiyat = stok.BirimFiyat;
					rw.VergiOrani = stok.vergi.vergiorani;
					rw.VergiPointer = stok.vergi.vergipointer;
					rw.VergiYuzde = stok.vergi.vergiyuzde;

					// The stock's project overrides the row only when it is non-empty and differs
					// from the control's ProjeKodu. For example, with ProjeKodu "P1", a stock
					// project "P2" is written to the row, while "P1" or an empty value leaves the
					// row's project unchanged.
					if (!string.IsNullOrEmpty(stok.ProjeKodu) && stok.ProjeKodu != ProjeKodu)
						rw.projekodu = stok.ProjeKodu;
				}
				// The row object was changed directly, so RefreshData is needed to show the new
				// values.
				gridviewvirman.RefreshData();
				gridviewvirman.ShowEditor();
			}
			catch (Exception x)
			{
				SharedForms.Loading.Close();
				Enabled = false;
				tl.MesajGoster(Text, x.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
				Enabled = true;
			}
		}

		#region PROJE
		private void btnprojekodu_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			try
			{
				string OldValue = Tools.getstring(gridviewvirman.ActiveEditor.Text);
				// Searches project codes by the current cell text, passing an empty string as the
				// second filter.
				DefaultReturn res = mdlproje.ProjeKoduArama(Oturum.o, MenuNo, "", OldValue);
				if (!res.Basarili)
				{
					SharedForms.Loading.Close();
					// Disables the whole host form rather than this control, so it needs Init to
					// have set _Form.
					_Form.Enabled = false;
					tl.MesajGoster(Text, res.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					_Form.Enabled = true;
					return;
				}
				DataTable obj = JsonConvert.DeserializeObject<DataTable>(res.Sonuc);
				F10 _f10 = new F10(obj, Size, Location);
				Loading.Close();
				_Form.Enabled = false;
				_f10.ShowDialog();
				if (_f10.selected)
				{
					gridviewvirman.SetFocusedRowCellValue(gridviewvirman.Columns["projekodu"], Tools.getstring(_f10.GetValue(0)));
					gridviewvirman.ShowEditor();
				}
				_f10.Dispose();
				_Form.Enabled = true;
			}
			catch (Exception x)
			{
				SharedForms.Loading.Close();
				_Form.Enabled = false;
				tl.MesajGoster(Text, x.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
				_Form.Enabled = true;
			}
		}
		#endregion

		#region SRM MERKEZI
		private void btnsrmkodu_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			try
			{
				string OldValue = Tools.getstring(gridviewvirman.ActiveEditor.Text);
				// Same picker flow as the project lookup, searching responsibility centres by the
				// current cell text.
				DefaultReturn res = mdlsrm.SrmKoduArama(Oturum.o, MenuNo, OldValue);
				if (!res.Basarili)
				{
					SharedForms.Loading.Close();
					_Form.Enabled = false;
					tl.MesajGoster(Text, res.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					_Form.Enabled = true;
					return;
				}
				DataTable obj = JsonConvert.DeserializeObject<DataTable>(res.Sonuc);
				F10 _f10 = new F10(obj, Size, Location);
				Loading.Close();
				_Form.Enabled = false;
				_f10.ShowDialog();
				if (_f10.selected)
				{
					gridviewvirman.SetFocusedRowCellValue(gridviewvirman.Columns["srmkodu"], Tools.getstring(_f10.GetValue(0)));
					gridviewvirman.ShowEditor();
				}
				_f10.Dispose();
				_Form.Enabled = true;
			}
			catch (Exception x)
			{
				SharedForms.Loading.Close();
				_Form.Enabled = false;
				tl.MesajGoster(Text, x.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
				_Form.Enabled = true;
			}
		}
		#endregion

		private void btnisim_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			try
			{
				// Searches stock by name. The picker's first column returns a stock code, which
				// then goes through the same row fill as a code entry.
				string OldValue = Tools.getstring(gridviewvirman.ActiveEditor.Text);
				SharedForms.Loading.Show(Oturum.o, _Form);
				DefaultReturn res = mdlstok.StokIsmiArama(Oturum.o, MenuNo, gridviewvirman.ActiveEditor.Text, DepoNo);
				if (!res.Basarili)
				{
					SharedForms.Loading.Close();
					tl.MesajGoster(Text, res.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}

				DataTable obj = JsonConvert.DeserializeObject<DataTable>(res.Sonuc);
				F10 _f10 = new F10(obj, Size, Location);
				Loading.Close();
				_f10.ShowDialog();
				if (_f10.selected)
				{
					// The current code is read before it is overwritten, so SatirBilgileriniGetir
					// sees the change and runs the lookup.
					string _kod = Tools.getstring(gridviewvirman.GetFocusedRowCellValue(gridviewvirman.Columns["kod"]));
					gridviewvirman.SetFocusedRowCellValue(gridviewvirman.Columns["kod"], Tools.getstring(_f10.GetValue(0)));
					SatirBilgileriniGetir(_kod, Tools.getstring(_f10.GetValue(0)));
				}
				_f10.Dispose();
			}
			catch (Exception x)
			{
				SharedForms.Loading.Close();
				Enabled = false;
				tl.MesajGoster(Text, x.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
				Enabled = true;
			}
		}

		#region ROW STYLE
		private void gridviewvirman_ShownEditor(object sender, CustomColumnDisplayTextEventArgs e)
		{
			// Same zero-blanking rule as CustomColumnDisplayText, applied to the four quantity
			// fields.
			if (e.Column.FieldName == "miktar1" || e.Column.FieldName == "miktar2" || e.Column.FieldName == "miktar3" || e.Column.FieldName == "miktar4")
			{
				if (Tools.getdeci(e.Value) == 0)
					e.DisplayText = "";
			}
		}
		private void gridviewvirman_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
		{
			if (e.Column.FieldName == "miktar1" || e.Column.FieldName == "miktar2" || e.Column.FieldName == "miktar3" || e.Column.FieldName == "miktar4")
			{
				// Zero quantities show as empty cells. For example, 0 shows as blank, while 2.5
				// uses the N2 display format.
				if (Tools.getdeci(e.Value) == 0)
					e.DisplayText = "";
			}

		}
		#endregion

		private void gridcontrolvirman_ProcessGridKey(object sender, KeyEventArgs e)
		{
			GridControl grid = sender as GridControl;
			DevExpress.XtraGrid.Views.Grid.GridView view = grid.FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;
			// Committing the active editor first means the kod value checked below is the one just
			// typed.
			view.PostEditor();

			if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
			{
				// After a failed lookup, Enter/Tab is consumed, so focus cannot leave a bad code.
				if (view.FocusedColumn.FieldName == "kod" && HataliKod)
				{
					view.FocusedColumn = view.Columns["kod"];
					e.Handled = true;
					return;
				}

				// Only Enter/Tab on the last visible column of the last row starts a new row. An
				// empty code sends focus back to kod instead.
				if (view.FocusedColumn.VisibleIndex == view.VisibleColumns.Count - 1 && view.IsLastRow)
				{
					if (string.IsNullOrEmpty(Tools.getstring(view.GetFocusedRowCellValue(view.Columns["kod"]))))
					{
						view.FocusedColumn = view.Columns["kod"];
						e.Handled = true;
						return;
					}
					// SatirEkle does not add a second blank row if one already exists. MoveNext
					// and the first-column focus then place the cursor at the start of the next
					// row.
					SatirEkle();
					view.MoveNext();
					view.FocusedColumn = view.GetVisibleColumn(0);
					view.ShowEditor();
					return;
				}
			}
		}
	}
}
