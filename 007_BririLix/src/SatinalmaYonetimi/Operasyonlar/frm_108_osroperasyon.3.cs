/*
 * Event handlers for the OSR order operations form, which has five tabbed grids: the Yurtici and
 * Yurtdisi active grids, the two Tamamlanan grids and the Iptal grid. Ribbon buttons use
 * GetFocusedView to find the grid on the selected tab. They take that grid's focused
 * OSRSiparisListView row and open a stock or OSR detail form for it. Cell button editors on the
 * active grids follow a fixed order: post the open editor, pass the row's OSRDetayGuid and current
 * value to a matching Set method, write the result back onto the row, then refresh the editor.
 * Errors in the cell editors are shown through _tl.ShowErrorMessage.
 */
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using TeldaRia;
using System;
using System.Windows.Forms;

using ReelClassLibrary;
using static ZallaNix.SatınAlmaYonetimi.Evraklar.mdl_107_osrsiparis;
using BririLix.SatinalmaYonetimi.Evraklar;
using Newtonsoft.Json;
using System.Net.Http;

namespace BririLix.SatinalmaYonetimi.Operasyonlar
{
public partial class frm_108_osroperasyon : DevExpress.XtraBars.Ribbon.RibbonForm
{
	
/// <summary>
/// Opens frm_87_stok_siparisfoy for the focused row's StokKodu. The range runs from a fixed start
/// date to the last day of the current year, and 0 is passed as the last argument.
/// </summary>
private		void BtnSiparisFoyu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			try
			{
				var view = GetFocusedView();
				if (view != null)
				{
					if (view != null)
					{
						// If no row is focused, masterrow is null and reading StokKodu throws. The
						// catch below then ends the handler without opening a form or showing a
						// message.
						OSRSiparisListView masterrow = (OSRSiparisListView)view.GetFocusedRow();
						BririLix.StokYonetimi.Foyler.frm_87_stok_siparisfoy frm = new BririLix.StokYonetimi.Foyler.frm_87_stok_siparisfoy(masterrow.StokKodu, new DateTime(2021, 1, 1), new DateTime(DateTime.Now.Year, 12, 31), 0);
						// Tag is set to the same number that appears in the opened form's class
						// name.
						frm.Tag = 87;
						frm.WindowState = FormWindowState.Maximized;
						frm.Text = "Stok Sipariş Föyü (32800087)";
						// Show does not block, so the handler returns at once and each click opens
						// another copy of the form.
						frm.Show();
					}
				}
			}
			catch (Exception)
			{
			}
		}
/// <summary>
/// Opens frm_191_osrdetay for the focused row. It passes OSRGuid through TeldaRia.Tools.getguid
/// along with the row's ProjeKodu, and uses the same view lookup and empty catch as the stock
/// buttons.
/// </summary>
private		void BtnOsrHareketDetayi_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			try
			{
				var view = GetFocusedView();
				if (view != null)
				{
					if (view != null)
					{
						OSRSiparisListView masterrow = (OSRSiparisListView)view.GetFocusedRow();
						BririLix.SatinalmaYonetimi.Raporlar.frm_191_osrdetay frm = new BririLix.SatinalmaYonetimi.Raporlar.frm_191_osrdetay(TeldaRia.Tools.getguid(masterrow.OSRGuid), masterrow.ProjeKodu);
						frm.Tag = 191;
						frm.WindowState = FormWindowState.Maximized;
						frm.Text = "OSR Hareket Detayı (50100191)";
						frm.Show();
					}
				}
			}
			catch (Exception)
			{
			}
		}
/// <summary>
/// Checks the view once and passes both StokKodu and StokIsmi to frm_86_stokharfoyu.
/// </summary>
private		void BtnStokHareketFoyu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			try
			{
				var view = GetFocusedView();
				if (view != null)
				{
					OSRSiparisListView masterrow = (OSRSiparisListView)view.GetFocusedRow();
					BririLix.StokYonetimi.Foyler.frm_86_stokharfoyu frm = new BririLix.StokYonetimi.Foyler.frm_86_stokharfoyu(masterrow.StokKodu, masterrow.StokIsmi);
					frm.Tag = 86;
					frm.WindowState = FormWindowState.Maximized;
					frm.Text = "Stok Hareket Föyü (32800086)";
					frm.Show();
				}
			}
			catch (Exception)
			{
			}
		}
/// <summary>
/// Cell button for MusteriTemsilcisi on the Yurtdisi active grid. The Yurtici handler below is the
/// same apart from the grid view it reads.
/// </summary>
private		void RepositoryItemYurtDisiMusteriTemsilcisi_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			try
			{
				// PostEditor commits any value still being typed in the cell to the row object, so
				// masterrow holds the latest value before it is passed to SetMusteriTemsilcisi.
				gridViewYurtdisiAktif.PostEditor();
				OSRSiparisListView masterrow = (OSRSiparisListView)gridViewYurtdisiAktif.GetFocusedRow();
                string _valueitem = "";
                _valueitem = SetMusteriTemsilcisi(masterrow.OSRDetayGuid, masterrow.MusteriTemsilcisi); //yurtdışı musteri temsilcisi bilgisi seçtiriliyor. Tüm OSR lar için Ortak 
				// A null result leaves the row and the editor unchanged. Any other string,
				// including an empty one, replaces MusteriTemsilcisi.
				if (_valueitem != null)
				{
					masterrow.MusteriTemsilcisi = _valueitem;
					// RefreshEditor(true) reloads the open cell editor from the row, so the new
					// value shows without leaving the cell.
					gridViewYurtdisiAktif.RefreshEditor(true);
				}
			}
			catch (Exception ex)
			{
				_tl.ShowErrorMessage(this, Text, ex.ToString());
			}

		}
/// <summary>
/// Same steps as the Yurtdisi handler, against gridViewYurticiAktif.
/// </summary>
private		void RepositoryItemYurtIciMusteriTemsilcisi_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			try
			{
				gridViewYurticiAktif.PostEditor();
				OSRSiparisListView masterrow = (OSRSiparisListView)gridViewYurticiAktif.GetFocusedRow();
                string _valueitem = "";
                _valueitem = SetMusteriTemsilcisi(masterrow.OSRDetayGuid, masterrow.MusteriTemsilcisi); //yurtiçi musteri temsilcisi bilgisi seçtiriliyor. Tüm OSR lar için Ortak 
                if (_valueitem != null)
				{
					masterrow.MusteriTemsilcisi = _valueitem;
					gridViewYurticiAktif.RefreshEditor(true);
				}
			}
			catch (Exception ex)
			{
				_tl.ShowErrorMessage(this, Text, ex.ToString());
			}
		}
/// <summary>
/// The price, Kur, depolama date and SKT handlers differ from the string handlers. Their nullable
/// result is assigned without a null check, so a null from SetTLSatisBirimFiyati leaves
/// TLSatisBirimFiyat empty.
/// </summary>
private		void RepositoryItemYurtIciTLSatisBirimFiyati_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			try
			{
				gridViewYurticiAktif.PostEditor();
				OSRSiparisListView masterrow = (OSRSiparisListView)gridViewYurticiAktif.GetFocusedRow();
				decimal? tlsatisbirimfiyati = SetTLSatisBirimFiyati(masterrow.OSRDetayGuid, masterrow.TLSatisBirimFiyat);//yurtiçi tl satış birim fiyatı bilgisi seçtiriliyor. Tüm OSR lar için Ortak
				masterrow.TLSatisBirimFiyat = tlsatisbirimfiyati;
				gridViewYurticiAktif.RefreshEditor(true);
			}
			catch (Exception ex)
			{
				_tl.ShowErrorMessage(this, Text, ex.ToString());
			}
		}
/// <summary>
/// Yurtdisi counterpart of the handler above. It calls the same SetTLSatisBirimFiyati, so both
/// grids set this field the same way for a given OSRDetayGuid.
/// </summary>
private		void RepositoryItemYurtDisiTLSatisBirimFiyati_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			try
			{
				gridViewYurtdisiAktif.PostEditor();
				OSRSiparisListView masterrow = (OSRSiparisListView)gridViewYurtdisiAktif.GetFocusedRow();
				decimal? tlsatisbirimfiyati = SetTLSatisBirimFiyati(masterrow.OSRDetayGuid, masterrow.TLSatisBirimFiyat); //yurtdışı tl satış birim fiyatı bilgisi seçtiriliyor. Tüm OSR lar için Ortak
				masterrow.TLSatisBirimFiyat = tlsatisbirimfiyati;
				gridViewYurtdisiAktif.RefreshEditor(true);
			}
			catch (Exception ex)
			{
				_tl.ShowErrorMessage(this, Text, ex.ToString());
			}
		}
/// <summary>
/// Both Kur handlers call SetKur with the row's OSRDetayGuid and current Kur. The returned value,
/// even null, replaces Kur.
/// </summary>
private		void RepositoryItemYurtDisiKur_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			try
			{
				gridViewYurtdisiAktif.PostEditor();
				OSRSiparisListView masterrow = (OSRSiparisListView)gridViewYurtdisiAktif.GetFocusedRow();
				decimal? kur = SetKur(masterrow.OSRDetayGuid, masterrow.Kur); //yurtdışı ve yurtiçi kur bilgisi seçtiriliyor. Tüm OSR lar için Ortak
				masterrow.Kur = kur;
				gridViewYurtdisiAktif.RefreshEditor(true);
			}
			catch (Exception ex)
			{
				_tl.ShowErrorMessage(this, Text, ex.ToString());
			}
		}
/// <summary>
/// Yurtici counterpart of the Kur handler above, reading gridViewYurticiAktif.
/// </summary>
private		void RepositoryItemYurtIciKur_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			try
			{
				gridViewYurticiAktif.PostEditor();
				OSRSiparisListView masterrow = (OSRSiparisListView)gridViewYurticiAktif.GetFocusedRow();
				decimal? kur = SetKur(masterrow.OSRDetayGuid, masterrow.Kur);//yurtdışı ve yurtiçi kur bilgisi seçtiriliyor. Tüm OSR lar için Ortak
				masterrow.Kur = kur;
				gridViewYurticiAktif.RefreshEditor(true);
			}
			catch (Exception ex)
			{
				_tl.ShowErrorMessage(this, Text, ex.ToString());
			}
		}
/// <summary>
/// ETDBilgisi is a string, so the same null rule as MusteriTemsilcisi applies: only a non-null
/// result is written and refreshed.
/// </summary>
private		void RepositoryItemYurtDisiETDBilgisi_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			try
			{
				gridViewYurtdisiAktif.PostEditor();
				OSRSiparisListView masterrow = (OSRSiparisListView)gridViewYurtdisiAktif.GetFocusedRow();
                string _valueitem = SetETDBilgisi(masterrow.OSRDetayGuid, masterrow.ETDBilgisi); //yurtdışı ETD bilgisi seçtiriliyor. Tüm OSR lar için Ortak
                if (_valueitem != null)
				{
					masterrow.ETDBilgisi = _valueitem;
					gridViewYurtdisiAktif.RefreshEditor(true);
				}
			}
			catch (Exception ex)
			{
				_tl.ShowErrorMessage(this, Text, ex.ToString());
			}
		}
/// <summary>
/// Yurtici counterpart of the ETD handler, with the same null rule.
/// </summary>
private		void RepositoryItemYurtIciETDBilgisi_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			try
			{
				gridViewYurticiAktif.PostEditor();
				OSRSiparisListView masterrow = (OSRSiparisListView)gridViewYurticiAktif.GetFocusedRow();
				string _valueitem = SetETDBilgisi(masterrow.OSRDetayGuid, masterrow.ETDBilgisi); //yurtiçi ETD bilgisi seçtiriliyor. Tüm OSR lar için Ortak
				if (_valueitem != null)
				{
					masterrow.ETDBilgisi = _valueitem;
					gridViewYurticiAktif.RefreshEditor(true);
				}
			}
			catch (Exception ex)
			{
				_tl.ShowErrorMessage(this, Text, ex.ToString());
			}
		}
/// <summary>
/// Maps the selected tab page to its grid control and returns that control's FocusedView as a
/// GridView. FocusedView may be a detail view, and the as cast gives null when it is not a
/// GridView. If no listed page is selected the result is null, which each caller here checks before
/// reading a row.
/// </summary>
private		DevExpress.XtraGrid.Views.Grid.GridView GetFocusedView()
		{
			DevExpress.XtraGrid.Views.Grid.GridView view = null;
			// The (object) casts make these reference comparisons between the selected page and
			// each page field.
			if (xtraTabControl1.SelectedTabPage == (object)pageYurtIciAktifSiparisler)
			{
				view = gridControlYurticiAktif.FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;
			}
			else if (xtraTabControl1.SelectedTabPage == (object)pageYurtDisiAktifSiparisler)
			{
				view = gridControlYurtdisiAktif.FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;
			}
			else if (xtraTabControl1.SelectedTabPage == (object)pageYurtIciTamamlananSiparisler)
			{
				view = gridControlYurtIciTamamlanan.FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;
			}
			else if (xtraTabControl1.SelectedTabPage == (object)pageYurtdisiTamamlananSiparisler)
			{
				view = gridControlYurtDisiTamamlanan.FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;
			} else if (xtraTabControl1.SelectedTabPage == (object)pageIptal)
			{
				view = gridControlIptal.FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;
			}
			return view;
		}
/// <summary>
/// Copies the focused cell's display text, meaning the formatted text the grid shows rather than
/// the raw value. The view is chosen with the same tab-to-grid mapping as GetFocusedView.
/// </summary>
private		void CopyItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			try
			{
				DevExpress.XtraGrid.Views.Grid.GridView view = null;
				if (xtraTabControl1.SelectedTabPage == (object)pageYurtIciAktifSiparisler)
				{
					view = gridControlYurticiAktif.FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;
				}
				else if (xtraTabControl1.SelectedTabPage == (object)pageYurtDisiAktifSiparisler)
				{
					view = gridControlYurtdisiAktif.FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;
				}
				else if (xtraTabControl1.SelectedTabPage == (object)pageYurtIciTamamlananSiparisler)
				{
					view = gridControlYurtIciTamamlanan.FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;
				}
				else if (xtraTabControl1.SelectedTabPage == (object)pageYurtdisiTamamlananSiparisler)
				{
					view = gridControlYurtDisiTamamlanan.FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;
				}
				else if (xtraTabControl1.SelectedTabPage == (object)pageIptal)
				{
					view = gridControlIptal.FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;
				}
				if (view != null)
				{
					string displaytext = view.GetFocusedDisplayText();
					// Clipboard.SetText throws for a null or empty string. Copying an empty cell
					// therefore ends in the catch and leaves the clipboard unchanged.
					Clipboard.SetText(displaytext);
				}
			}
			catch (Exception)
			{
			}
		}
/// <summary>
/// The StokGoster handlers each post their own grid's editor and pass the focused row's StokKodu to
/// ShowStokKarti. They differ only in which grid view they read.
/// </summary>
private		void RepositoryItemIptalStokGoster_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			try
			{
				gridViewIptal.PostEditor();
				OSRSiparisListView masterrow = (OSRSiparisListView)gridViewIptal.GetFocusedRow();
				ShowStokKarti(masterrow.StokKodu);
			}
			catch (Exception ex)
			{
				_tl.ShowErrorMessage(this, Text, ex.ToString());
			}
		}
/// <summary>
/// Same as the Iptal handler, for gridViewYurtDisiTamamlanan.
/// </summary>
private		void RepositoryItemYurtDisiTamamlananStokGoster_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			try
			{
				gridViewYurtDisiTamamlanan.PostEditor();
				OSRSiparisListView masterrow = (OSRSiparisListView)gridViewYurtDisiTamamlanan.GetFocusedRow();
				ShowStokKarti(masterrow.StokKodu);
			}
			catch (Exception ex)
			{
				_tl.ShowErrorMessage(this, Text, ex.ToString());
			}
		}
/// <summary>
/// Same as the Iptal handler, for gridViewYurtIciTamamlanan.
/// </summary>
private		void RepositoryItemYurtIciTamamlananStokGoster_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			try
			{
				gridViewYurtIciTamamlanan.PostEditor();
				OSRSiparisListView masterrow = (OSRSiparisListView)gridViewYurtIciTamamlanan.GetFocusedRow();
				ShowStokKarti(masterrow.StokKodu);
			}
			catch (Exception ex)
			{
				_tl.ShowErrorMessage(this, Text, ex.ToString());
			}
		}
/// <summary>
/// Same steps, for the Yurtdisi active grid.
/// </summary>
private		void RepositoryItemYurtDisiStokGoster_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			try
			{
				gridViewYurtdisiAktif.PostEditor();
				OSRSiparisListView masterrow = (OSRSiparisListView)gridViewYurtdisiAktif.GetFocusedRow();
				ShowStokKarti(masterrow.StokKodu);
			}
			catch (Exception ex)
			{
				_tl.ShowErrorMessage(this, Text, ex.ToString());
			}
		}
/// <summary>
/// Same steps, for the Yurtici active grid.
/// </summary>
private		void RepositoryItemYurtIciStokGoster_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			try
			{
				gridViewYurticiAktif.PostEditor();
				OSRSiparisListView masterrow = (OSRSiparisListView)gridViewYurticiAktif.GetFocusedRow();
				ShowStokKarti(masterrow.StokKodu);
			}
			catch (Exception ex)
			{
				_tl.ShowErrorMessage(this, Text, ex.ToString());
			}
		}
/// <summary>
/// Reads the focused row from the named grid view of the selected tab, not through GetFocusedView.
/// Guid.Empty stands for no row.
/// </summary>
private		void BtnEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			Guid rowguid = Guid.Empty;
			if (xtraTabControl1.SelectedTabPage == (object)pageYurtIciAktifSiparisler)
			{
				OSRSiparisListView row = (OSRSiparisListView)gridViewYurticiAktif.GetFocusedRow();
				rowguid = row != null ? row.OSRGuid : Guid.Empty;
			}
			else if (xtraTabControl1.SelectedTabPage == (object)pageYurtDisiAktifSiparisler)
			{
				OSRSiparisListView row = (OSRSiparisListView)gridViewYurtdisiAktif.GetFocusedRow();
				rowguid = row != null ? row.OSRGuid : Guid.Empty;
			}
			else if (xtraTabControl1.SelectedTabPage == (object)pageYurtIciTamamlananSiparisler)
			{
				OSRSiparisListView row = (OSRSiparisListView)gridViewYurtIciTamamlanan.GetFocusedRow();
				rowguid = row != null ? row.OSRGuid : Guid.Empty;
			}
			else if (xtraTabControl1.SelectedTabPage == (object)pageYurtdisiTamamlananSiparisler)
			{
				OSRSiparisListView row = (OSRSiparisListView)gridViewYurtDisiTamamlanan.GetFocusedRow();
				rowguid = row != null ? row.OSRGuid : Guid.Empty;
			} else if (xtraTabControl1.SelectedTabPage == (object)pageIptal)
			{
				OSRSiparisListView row = (OSRSiparisListView)gridViewIptal.GetFocusedRow();
				rowguid = row != null ? row.OSRGuid : Guid.Empty;
			}
			// Guid.Empty covers both a grid with no focused row and a selected tab that is not
			// listed. A row whose OSRGuid is itself empty also gets the warning.
			if (rowguid == Guid.Empty)
			{
				_tl.ShowWarningMessage(this, Text, "Düzenleme Yapılacak Satırı Seçiniz!");
			}
			else
			{
				// Opens frm_107_osrsiparis without blocking, for the row's OSRGuid with true as
				// the second argument. This method has no try block, so errors from the
				// constructor are not caught here.
				BririLix.SatinalmaYonetimi.Evraklar.frm_107_osrsiparis frm = new BririLix.SatinalmaYonetimi.Evraklar.frm_107_osrsiparis(rowguid, true);
				frm.Tag = 107;
				frm.WindowState = FormWindowState.Maximized;
				frm.Show();
			}
		}
/// <summary>
/// SetDepolamaBitis receives the row's OSRDetayGuid and current DepolamaBitis. Its result is stored
/// as is, so a null return clears the date in the cell.
/// </summary>
private		void RepositoryItemYurtDisiDepolamaBitis_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			try
			{
				gridViewYurtdisiAktif.PostEditor();
				OSRSiparisListView masterrow = (OSRSiparisListView)gridViewYurtdisiAktif.GetFocusedRow();
				DateTime? depolamabitis = SetDepolamaBitis(masterrow.OSRDetayGuid, masterrow.DepolamaBitis);
				masterrow.DepolamaBitis = depolamabitis;
				gridViewYurtdisiAktif.RefreshEditor(true);
			}
			catch (Exception ex)
			{
				_tl.ShowErrorMessage(this, Text, ex.ToString());
			}
		}
/// <summary>
/// Yurtici counterpart of the DepolamaBitis handler, reading gridViewYurticiAktif.
/// </summary>
private		void RepositoryItemYurtIciDepolamaBitis_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			try
			{
				gridViewYurticiAktif.PostEditor();
				OSRSiparisListView masterrow = (OSRSiparisListView)gridViewYurticiAktif.GetFocusedRow();
				DateTime? depolamabitis = SetDepolamaBitis(masterrow.OSRDetayGuid, masterrow.DepolamaBitis);
				masterrow.DepolamaBitis = depolamabitis;
				gridViewYurticiAktif.RefreshEditor(true);
			}
			catch (Exception ex)
			{
				_tl.ShowErrorMessage(this, Text, ex.ToString());
			}
		}
/// <summary>
/// Same pattern for DepolamaBaslangic. A null result from SetDepolamaBaslangic is also written
/// back.
/// </summary>
private		void RepositoryItemYurtDisiDepolamaBaslangic_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			try
			{
				gridViewYurtdisiAktif.PostEditor();
				OSRSiparisListView masterrow = (OSRSiparisListView)gridViewYurtdisiAktif.GetFocusedRow();
				DateTime? depolamabaslangic = SetDepolamaBaslangic(masterrow.OSRDetayGuid, masterrow.DepolamaBaslangic);
				masterrow.DepolamaBaslangic = depolamabaslangic;
				gridViewYurtdisiAktif.RefreshEditor(true);
			}
			catch (Exception ex)
			{
				_tl.ShowErrorMessage(this, Text, ex.ToString());
			}
		}
/// <summary>
/// Yurtici counterpart of the DepolamaBaslangic handler.
/// </summary>
private		void RepositoryItemYurtIciDepolamaBaslangic_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			try
			{
				gridViewYurticiAktif.PostEditor();
				OSRSiparisListView masterrow = (OSRSiparisListView)gridViewYurticiAktif.GetFocusedRow();
				DateTime? depolamabaslangic = SetDepolamaBaslangic(masterrow.OSRDetayGuid, masterrow.DepolamaBaslangic);
				masterrow.DepolamaBaslangic = depolamabaslangic;
				gridViewYurticiAktif.RefreshEditor(true);
			}
			catch (Exception ex)
			{
				_tl.ShowErrorMessage(this, Text, ex.ToString());
			}
		}
/// <summary>
/// PartiLotNo follows the string rule: it changes only when SetPartiLot returns a non-null value.
/// </summary>
private		void RepositoryItemYurtDisiPartiLotNo_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			try
			{
				gridViewYurtdisiAktif.PostEditor();
				OSRSiparisListView masterrow = (OSRSiparisListView)gridViewYurtdisiAktif.GetFocusedRow();
                string _valueitem = "";
                _valueitem = SetPartiLot(masterrow.OSRDetayGuid, masterrow.PartiLotNo);//yurtdışı parti lot bilgisi seçtiriliyor. Tüm OSR lar için Ortak
				if (_valueitem != null)
				{
					masterrow.PartiLotNo = _valueitem;
					gridViewYurtdisiAktif.RefreshEditor(true);
				}
			}
			catch (Exception ex)
			{
				_tl.ShowErrorMessage(this, Text, ex.ToString());
			}
		}
/// <summary>
/// Yurtici counterpart of the PartiLotNo handler, with the same null check.
/// </summary>
private		void RepositoryItemYurtIciPartiLotNo_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			try
			{
				gridViewYurticiAktif.PostEditor();
				OSRSiparisListView masterrow = (OSRSiparisListView)gridViewYurticiAktif.GetFocusedRow();
                string _valueitem = "";
                _valueitem = SetPartiLot(masterrow.OSRDetayGuid, masterrow.PartiLotNo); //yurtiçi parti lot bilgisi seçtiriliyor. Tüm OSR lar için Ortak
				if (_valueitem != null)
				{
					masterrow.PartiLotNo = _valueitem;
					gridViewYurticiAktif.RefreshEditor(true);
				}
			}
			catch (Exception ex)
			{
				_tl.ShowErrorMessage(this, Text, ex.ToString());
			}
		}
/// <summary>
/// SKT follows the nullable rule: whatever SetSKT returns, null included, replaces the row's SKT
/// before the editor is refreshed.
/// </summary>
private		void RepositoryItemYurtDisiSKT_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			try
			{
				gridViewYurtdisiAktif.PostEditor();
				OSRSiparisListView masterrow = (OSRSiparisListView)gridViewYurtdisiAktif.GetFocusedRow();
				DateTime? skt = SetSKT(masterrow.OSRDetayGuid, masterrow.SKT); //yurtdışı SKT bilgisi seçtiriliyor. Tüm OSR lar için Ortak
				masterrow.SKT = skt;
				gridViewYurtdisiAktif.RefreshEditor(true);
			}
			catch (Exception ex)
			{
				_tl.ShowErrorMessage(this, Text, ex.ToString());
			}
		}
/// <summary>
/// Yurtici counterpart of the SKT handler, reading gridViewYurticiAktif.
/// </summary>
private		void RepositoryItemYurtIciSKT_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			try
			{
				gridViewYurticiAktif.PostEditor();
				OSRSiparisListView masterrow = (OSRSiparisListView)gridViewYurticiAktif.GetFocusedRow();
				DateTime? skt = SetSKT(masterrow.OSRDetayGuid, masterrow.SKT); //yurtiçi SKT bilgisi seçtiriliyor. Tüm OSR lar için Ortak
				masterrow.SKT = skt;
				gridViewYurticiAktif.RefreshEditor(true);
			}
			catch (Exception ex)
			{
				_tl.ShowErrorMessage(this, Text, ex.ToString());
			}
		}
}
}
