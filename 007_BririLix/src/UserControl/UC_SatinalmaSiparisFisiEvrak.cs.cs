/*
 * Holds the header of an order document as a reusable user control, and the host must call Init
 * before anything else, because the model objects, the host form and the order type and kind are
 * only set there. Each lookup button follows the same path: it queries a model with the field's
 * current text, turns the JSON in Sonuc into a DataTable, shows an F10 dialog, writes column 0 of
 * the chosen row into the code field and then replays that field's Enter handler to fill the
 * dependent fields. Enter handlers also chain the focus from field to field. The control reports
 * changes to the host through public events, and the record navigation methods move through
 * existing documents by setting the sequence field and replaying its Enter handler.
 */
using Utilities = TeldaRia.Utilities;
using ReelClassLibrary.MIKRO.ORTAK;
using ReelClassLibrary.MIKRO.Tables;
using ReelClassLibrary.ORTAK.ENUM;
using ReelClassLibrary.PririLia.StokYonetimi;
using ZallaNix.MIKRO.MDL;
using JalmeRia;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Windows.Forms;

namespace BririLix.UserControl
{
	public partial class UC_SatinalmaSiparisFisiEvrak : DevExpress.XtraEditors.XtraUserControl
	{
		/// <summary>
		/// Every message box in this control goes through this helper's MesajGoster.
		/// </summary>
		Sistem.Tools _tl = new Sistem.Tools();
		Params P = new Params();
		public UC_SatinalmaSiparisFisiEvrak()
		{
			InitializeComponent();
		}
		/// <summary>
		/// Lets the host put focus on the delivery type field; Enter or Tab there raises
		/// GridBolumuneGec.
		/// </summary>
		public void TeslimTuruFocus()
		{
			txtteslimturu.Focus();
		}
		/// <summary>
		/// When true, the account code's Enter handler fills only the account title and keeps the
		/// address, payment plan and currency already on screen. EvrakTemizle sets it back to
		/// false.
		/// </summary>
		public bool EskiEvrak { get; set; }
		/// <summary>
		/// Passed to the account, address, responsibility center and warehouse searches; the
		/// project and salesperson searches do not take it.
		/// </summary>
		private int MenuNo { get; set; }
		/// <summary>
		/// Both values are set once in Init and go into every sequence query: EvrakSiraAl and the
		/// first, last, previous and next lookups.
		/// </summary>
		private SIPARISTIPI SIPARISTIPI;
		private SIPARISCINS SIPARISCINS;
		private List<SIPARIS_SATIR_BILGILERI> data;
		/// <summary>
		/// The header properties below are read-only views of the editors; they hold no state of
		/// their own.
		/// </summary>
		public string EvrakSeri
		{
			get
			{
				return txtseri.Text;
			}
		}
		/// <summary>
		/// The sequence, warehouse and address numbers are stored as text and converted through
		/// Tools.Tamsayi each time they are read.
		/// </summary>
		public int EvrakSira
		{
			get
			{
				return Tools.Tamsayi(txtsira.Text);
			}
		}
		public int DepoNo
		{
			get
			{
				return Tools.Tamsayi(txtdepono.Text);
			}
		}
		public string CariKod
		{
			get
			{
				return Tools.getstring(txtcarikod.Text);
			}
		}
		/// <summary>
		/// The date properties return DateTime.Date, so any time of day in the editor is dropped.
		/// </summary>
		public DateTime TeslimTarihi
		{
			get
			{
				return dtTeslimTarihi.DateTime.Date;
			}
		}
		public DateTime EvrakTarihi
		{
			get
			{
				return dttarih.DateTime.Date;
			}
		}
		public string ProjeKodu
		{
			get
			{
				return txtprojekodu.Text;
			}
		}
		public string SrmKodu
		{
			get
			{
				return txtsrmkodu.Text;
			}
		}
		public int AdresNo
		{
			get
			{
				return Tools.Tamsayi(txtadresno.Text);
			}
		}
		public string BelgeNo
		{
			get
			{
				return txtbelgeno.Text;
			}
		}
		public DateTime BelgeTarihi
		{
			get
			{
				return dtbelgetarihi.DateTime.Date;
			}
		}
		/// <summary>
		/// The lookup's value member is DovizNo, set in Init; after EvrakTemizle the EditValue is
		/// null until a currency is chosen again.
		/// </summary>
		public int DovizNo
		{
			get
			{
				return Tools.Tamsayi(lookupdoviz.EditValue);
			}
		}
		public string PlasiyerKodu
		{
			get
			{
				return txtplasiyerkodu.Text;
			}
		}
		public string TeslimTuru
		{
			get
			{
				return txtteslimturu.Text;
			}
		}
		/// <summary>
		/// Reads the number from the plan object held by the embedded payment plan control, not
		/// from a field of this class.
		/// </summary>
		public int OdemePlani
		{
			get
			{
				return UC_ODP.OdemePlani.OdemePlaniNo;
			}
		}
		/// <summary>
		/// One model per data source. Each call returns a result with Basarili and Sonuc, where
		/// Sonuc is a JSON payload, a plain name or number, or the error text shown to the user.
		/// All of them stay null until Init runs.
		/// </summary>
		CARI_HESAP_ADRESLERI_MDL _mdladres;
		CARI_HESAPLAR_MDL _mdlcari;
		SORUMLULUK_MERKEZLERI_MDL _mdlsrmmerkezi;
		REEL_PROJE_STOKLARI_MDL _mdlproje;
		DEPOLAR_MDL _mdldep;
		SIPARISLER_MDL _mdlsiparis;
		CARI_PERSONEL_TANIMLARI_MDL _mdlcaripers;
		DOVIZLER_MDL _mdldoviz;
		/// <summary>
		/// The host form. It is disabled around message boxes and modal pickers, and its size and
		/// location place the account and address pickers.
		/// </summary>
		Form _Form;
		/// <summary>
		/// Call this once before use. It creates the models, stores the context and sets all three
		/// dates to today. It also subscribes to the payment plan control's key event; every
		/// further call adds another subscription. If the currency list cannot be read, a message
		/// is shown and the currency lookup stays unbound.
		/// </summary>
		public void Init(Form form, int _menuno, SIPARISTIPI _siptip, SIPARISCINS _sipcins)
		{
			_mdladres = new CARI_HESAP_ADRESLERI_MDL();
			_mdlcari = new CARI_HESAPLAR_MDL();
			_mdldep = new DEPOLAR_MDL();
			_mdldoviz = new DOVIZLER_MDL();
			_mdlproje = new REEL_PROJE_STOKLARI_MDL();
			_mdlsiparis = new SIPARISLER_MDL();
			_mdlsrmmerkezi = new SORUMLULUK_MERKEZLERI_MDL();
			_mdlcaripers = new CARI_PERSONEL_TANIMLARI_MDL();
			data = new List<SIPARIS_SATIR_BILGILERI>();
			_Form = form;
			MenuNo = _menuno;
			SIPARISTIPI = _siptip;
			SIPARISCINS = _sipcins;

			dttarih.EditValue = DateTime.Now.Date;
			dtbelgetarihi.EditValue = DateTime.Now.Date;
			dtTeslimTarihi.EditValue = DateTime.Now.Date;

			UC_ODP.ODP_KeyDown += UC_ODP_ODP_KeyDown;
			var dvz = _mdldoviz.DovizListesi(TeldaRia.Utilities.Oturum.o);
			if (!dvz.Basarili)
			{
				// The host form is disabled while the message box is open and enabled again
				// afterwards. The handlers below use the same pattern with either the form or this
				// control.
				_Form.Enabled = false;
				_tl.MesajGoster(this.Text, dvz.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				_Form.Enabled = true;
			}
			else
			{
				// On success Sonuc holds a JSON array of currencies, which becomes the lookup's
				// data source.
				List<DOVIZLER> dvzlist = Newtonsoft.Json.JsonConvert.DeserializeObject<List<DOVIZLER>>(dvz.Sonuc);
				lookupdoviz.Properties.DataSource = dvzlist;
				lookupdoviz.Properties.ValueMember = "DovizNo";
				lookupdoviz.Properties.DisplayMember = "DovizSembolu";
				// PopulateColumns creates one column for each DOVIZLER property. The three names
				// hidden next must match those properties, so that only the symbol column stays
				// visible in the drop-down.
				lookupdoviz.Properties.PopulateColumns();
				lookupdoviz.Properties.Columns["DovizNo"].Visible = false;
				lookupdoviz.Properties.Columns["DovizAdi"].Visible = false;
				lookupdoviz.Properties.Columns["DovizSebolveAdi"].Visible = false;

				txtseri.Select();
			}
		}
		/// <summary>
		/// Raised by the payment plan control so that focus leaves it. Focus goes to the warehouse
		/// number if it is enabled, otherwise to the salesperson code.
		/// </summary>
		private void UC_ODP_ODP_KeyDown(object sender, EventArgs e)
		{
			if (txtdepono.Enabled == true)
			{
				txtdepono.Focus();
			}
			else
			{
				txtplasiyerkodu.Focus();
			}
		}
		/// <summary>
		/// Enables or disables all header editors at once, including the series, the sequence and
		/// the payment plan control; the labels are not touched.
		/// </summary>
		public void EvrakEnabled(bool degistir)
		{
			txtseri.Enabled = degistir;
			txtsira.Enabled = degistir;
			dttarih.Enabled = degistir;
			txtbelgeno.Enabled = degistir;
			dtbelgetarihi.Enabled = degistir;
			txtcarikod.Enabled = degistir;
			txtcariunvan.Enabled = degistir;
			lookupdoviz.Enabled = degistir;
			txtadresno.Enabled = degistir;
			txtadres.Enabled = degistir;
			txtprojekodu.Enabled = degistir;
			txtprojeismi.Enabled = degistir;
			txtsrmkodu.Enabled = degistir;
			txtsrmismi.Enabled = degistir;
			UC_ODP.Enabled = degistir;
			txtdepono.Enabled = degistir;
			txtdepoismi.Enabled = degistir;
			txtplasiyerkodu.Enabled = degistir;
			txtplasiyerismi.Enabled = degistir;
			dtTeslimTarihi.Enabled = degistir;
			txtteslimturu.Enabled = degistir;
		}

		/// <summary>
		/// Prepares the control for a new document. It enables every editor, clears every text,
		/// resets the dates and the payment plan to today, sets the currency to null and focuses
		/// the series field. The text assignments raise the change events the host listens to.
		/// </summary>
		public void EvrakTemizle()
		{
			EskiEvrak = false;
			EvrakEnabled(true);
			txtseri.Enabled = true;
			txtsira.Enabled = true;
			txtseri.Text = string.Empty;
			txtsira.Text = string.Empty;
			dttarih.EditValue = DateTime.Now.Date;
			txtbelgeno.Text = string.Empty;
			dtbelgetarihi.EditValue = DateTime.Now.Date;
			txtcarikod.Text = string.Empty;
			txtcariunvan.Text = string.Empty;
			lookupdoviz.EditValue = null;
			txtadres.Text = string.Empty;
			txtadresno.Text = string.Empty;
			txtprojekodu.Text = string.Empty;
			txtprojeismi.Text = string.Empty;
			txtsrmkodu.Text = string.Empty;
			txtsrmismi.Text = string.Empty;
			txtdepono.Text = string.Empty;
			txtdepoismi.Text = string.Empty;
			txtplasiyerkodu.Text = string.Empty;
			txtplasiyerismi.Text = string.Empty;
			dtTeslimTarihi.EditValue = DateTime.Now.Date;
			txtteslimturu.Text = string.Empty;
			UC_ODP.Temizle(DateTime.Now.Date);
			txtseri.Focus();
		}

		/// <summary>
		/// Fills the header from a saved document; a null document changes nothing. Names are read
		/// again from the models, and when a read fails the name field keeps whatever it showed
		/// before.
		/// </summary>
		public void EvrakBilgileriniYerlestir(SIPARIS_EVRAK_BILGILERI evrak)
		{
			if (evrak != null)
			{
				// Changing the document date raises dttarih_DateTimeChanged, so the host receives
				// EvrakTarihiChanged and the payment plan reference date follows the new value.
				dttarih.EditValue = evrak.EvrakTarihi;
				txtbelgeno.Text = evrak.BelgeNo;
				dtbelgetarihi.EditValue = evrak.BelgeTarihi;
				// Setting the text raises TextChanged, so txtCariKodChanged reaches the host here
				// as well.
				txtcarikod.Text = evrak.CariKod;
				var cr = _mdlcari.ReadData(TeldaRia.Utilities.Oturum.o, txtcarikod.Text);
				if (cr.Basarili)
				{
					CARI_HESAPLAR crdata = Newtonsoft.Json.JsonConvert.DeserializeObject<CARI_HESAPLAR>(cr.Sonuc);
					// The title is taken from cari_unvan1 here, while the Enter handler of the
					// account code uses CariUnvan.
					txtcariunvan.Text = crdata.cari_unvan1;
				}
				// AdresGetir reads the account code and address number from the editors, so both
				// must be set before it is called.
				txtadresno.Text = evrak.AdresNo.ToString();
				AdresGetir();
				lookupdoviz.EditValue = evrak.DovizNo;
				txtprojekodu.Text = evrak.ProjeKodu;
				cr = _mdlproje.Arama(Utilities.Oturum.o, txtprojekodu.Text);
				if (cr.Basarili)
				{
					txtprojeismi.Text = cr.Sonuc;
				}
				txtsrmkodu.Text = evrak.SrmKodu;
				cr = _mdlsrmmerkezi.SorumlulukMerkeziIsmi(Utilities.Oturum.o, txtsrmkodu.Text);
				if (cr.Basarili)
				{
					txtsrmismi.Text = cr.Sonuc;
				}
				// The payment plan is computed from the saved document date, not from today.
				UC_ODP.OdemePlaniniAyarla(evrak.EvrakTarihi, evrak.OdemePlani);
				// This assignment raises txtdeponoChanged for the host.
				txtdepono.Text = evrak.DepoNo.ToString();
				cr = _mdldep.DepoAdi(Utilities.Oturum.o, evrak.DepoNo);
				if (cr.Basarili)
				{
					txtdepoismi.Text = cr.Sonuc;
				}
				txtplasiyerkodu.Text = evrak.PlasiyerKodu;
				dtTeslimTarihi.EditValue = evrak.TeslimTarihi;
				txtteslimturu.Text = evrak.TeslimTuru;
			}
		}

		/// <summary>
		/// Builds a one-line address from street, lane, district and city, in that order, for the
		/// current account and address number. If the read fails, the address is cleared and an
		/// invalid-address message is shown.
		/// </summary>
		private void AdresGetir()
		{
			var dr = _mdladres.ReadData(Utilities.Oturum.o, txtcarikod.Text, txtadresno.Text.Tamsayi());
			if (dr.Basarili)
			{
				CARI_HESAP_ADRESLERI drdata = Newtonsoft.Json.JsonConvert.DeserializeObject<CARI_HESAP_ADRESLERI>(dr.Sonuc);
				string ADRES = "";
				if (!string.IsNullOrEmpty(drdata.adr_cadde))
				{
					ADRES += drdata.adr_cadde;
				}
				// Each later part is appended after a space and the result is trimmed, so empty
				// earlier parts leave no leading space. Example: street empty, lane "A", district
				// "B" gives " A", which is trimmed to "A", then "A B".
				if (!string.IsNullOrEmpty(drdata.adr_sokak))
				{
					ADRES = ADRES + " " + drdata.adr_sokak;
					ADRES = ADRES.TrimStart();
					ADRES = ADRES.TrimEnd();
				}
				if (!string.IsNullOrEmpty(drdata.adr_ilce))
				{
					ADRES = ADRES + " " + drdata.adr_ilce;
					ADRES = ADRES.TrimStart();
					ADRES = ADRES.TrimEnd();
				}
				if (!string.IsNullOrEmpty(drdata.adr_il))
				{
					ADRES = ADRES + " " + drdata.adr_il;
					ADRES = ADRES.TrimStart();
					ADRES = ADRES.TrimEnd();
				}
				txtadres.Text = ADRES;
			}
			else
			{
				txtadres.Text = "";
				_tl.MesajGoster(this.Text, "Geçersiz Adres No!", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}
		/// <summary>
		/// Account search by code. The current text is the filter, and the loading indicator is
		/// closed before any message or dialog.
		/// </summary>
		private void txtcarikod_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			try
			{
				SharedForms.Loading.Show(Utilities.Oturum.o, _Form);
				var dr = _mdlcari.CariKodArama(Utilities.Oturum.o, MenuNo, txtcarikod.Text);
				if (!dr.Basarili)
				{
					SharedForms.Loading.Close();
					_Form.Enabled = false;
					_tl.MesajGoster(this.Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					_Form.Enabled = true;
					return;
				}

				System.Data.DataTable dt = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Data.DataTable>(dr.Sonuc);
				// The picker uses the host form's size and location. The form is disabled while
				// the modal dialog is open.
				F10 f10 = new F10(dt, _Form.Size, _Form.Location);
				SharedForms.Loading.Close();
				_Form.Enabled = false;
				f10.ShowDialog();
				if (f10.selected)
				{
					txtcarikod.Text = f10.GetValue(0).getstring();
					// Column 0 of the chosen row is the account code. Replaying Enter with a null
					// sender reads the account and fills the title and the defaults.
					txtcarikod_KeyDown(null, new KeyEventArgs(Keys.Enter));
				}
				f10.Dispose();
				_Form.Enabled = true;
			}
			catch (Exception ex)
			{
				SharedForms.Loading.Close();
				this.Enabled = false;
				_tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
				this.Enabled = true;
			}
		}
		/// <summary>
		/// Acts only on Enter and with a non-empty code; an empty code does nothing. On failure it
		/// shows the message and puts focus back on the code.
		/// </summary>
		private void txtcarikod_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
			{
				try
				{
					if (!string.IsNullOrEmpty(txtcarikod.Text))
					{
						var dr = _mdlcari.ReadData(Utilities.Oturum.o, txtcarikod.Text);
						if (!dr.Basarili)
						{
							SharedForms.Loading.Close();
							_Form.Enabled = false;
							_tl.MesajGoster(this.Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
							_Form.Enabled = true;
							txtcarikod.Focus();
							return;
						}
						CARI_HESAPLAR drdata = Newtonsoft.Json.JsonConvert.DeserializeObject<CARI_HESAPLAR>(dr.Sonuc);
						txtcariunvan.Text = drdata.CariUnvan;

						// Only new documents take the account's shipping address, payment plan and
						// currency. The plan is computed from the date in the document date field
						// at this moment.
						if (!EskiEvrak)
						{
							txtadresno.Text = drdata.cari_sevk_adres_no.ToString();
							AdresGetir();
							UC_ODP.OdemePlaniniAyarla(dttarih.DateTime.Date, drdata.cari_odemeplan_no);
							// A currency value is applied only if it is below 255. For example, 0
							// selects currency number 0, while 255 leaves the lookup as it was.
							if (drdata.cari_doviz_cinsi.Tamsayi() < 255)
							{
								this.lookupdoviz.EditValue = drdata.cari_doviz_cinsi.Tamsayi();
							}
						}

						// Focus moves on along the chain account title, currency, address number,
						// address text, one step per Enter.
						txtcariunvan.Focus();
					}
				}
				catch (Exception ex)
				{
					SharedForms.Loading.Close();
					this.Enabled = false;
					_tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
					this.Enabled = true;
				}
			}
		}
		/// <summary>
		/// Raised on every change of the account code text, including changes made by code from
		/// lookups, project mapping and EvrakTemizle.
		/// </summary>
		public event EventHandler txtCariKodChanged;
		private void txtcarikod_TextChanged(object sender, EventArgs e)
		{
			txtCariKodChanged?.Invoke(this, e);
		}
		/// <summary>
		/// Searches by title, but the chosen column 0 is written into the code field. The replayed
		/// Enter then fills the title with the account's own value.
		/// </summary>
		private void txtcariunvan_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			try
			{
				SharedForms.Loading.Show(Utilities.Oturum.o, _Form);
				var dr = _mdlcari.CariUnvanArama(Utilities.Oturum.o, MenuNo, txtcariunvan.Text);
				if (!dr.Basarili)
				{
					SharedForms.Loading.Close();
					_Form.Enabled = false;
					_tl.MesajGoster(this.Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					_Form.Enabled = true;
					return;
				}

				System.Data.DataTable dt = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Data.DataTable>(dr.Sonuc);
				F10 f10 = new F10(dt, _Form.Size, _Form.Location);
				SharedForms.Loading.Close();
				_Form.Enabled = false;
				f10.ShowDialog();
				if (f10.selected)
				{
					txtcarikod.Text = f10.GetValue(0).getstring();
					txtcarikod_KeyDown(null, new KeyEventArgs(Keys.Enter));
				}
				f10.Dispose();
				_Form.Enabled = true;
			}
			catch (Exception ex)
			{
				SharedForms.Loading.Close();
				_Form.Enabled = false;
				_tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
				_Form.Enabled = true;
			}
		}

		private void txtcariunvan_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
			{
				lookupdoviz.Focus();
			}
		}

		private void lookupdoviz_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
			{
				txtadresno.Focus();
			}
		}
		/// <summary>
		/// Lists the addresses of the account currently in the code field. Column 0 of the chosen
		/// row is the address number, and the address text is rebuilt from it.
		/// </summary>
		private void txtadresno_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			try
			{
				SharedForms.Loading.Show(Utilities.Oturum.o, _Form);
				var dr = _mdladres.CariAdresArama(Utilities.Oturum.o, MenuNo, txtcarikod.Text);
				if (!dr.Basarili)
				{
					SharedForms.Loading.Close();
					_Form.Enabled = false;
					_tl.MesajGoster(this.Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					_Form.Enabled = true;
					return;
				}

				System.Data.DataTable dt = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Data.DataTable>(dr.Sonuc);
				F10 f10 = new F10(dt, _Form.Size, _Form.Location);
				SharedForms.Loading.Close();
				_Form.Enabled = true;
				f10.ShowDialog();
				if (f10.selected)
				{
					txtadresno.Text = f10.GetValue(0).getstring();
					AdresGetir();
				}
				f10.Dispose();
				_Form.Enabled = true;
			}
			catch (Exception ex)
			{
				SharedForms.Loading.Close();
				_Form.Enabled = false;
				_tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
				_Form.Enabled = true;
			}
		}

		private void txtadresno_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
			{
				txtadres.Focus();
			}
		}

		/// <summary>
		/// Allows keys for which char.IsNumber is true and character code 8, which is backspace;
		/// every other key is marked handled and therefore dropped. char.IsNumber also accepts
		/// Unicode number characters other than 0 to 9.
		/// </summary>
		public void SadeceRakam(object sender, KeyPressEventArgs e)
		{
			if (char.IsNumber(e.KeyChar) || (Convert.ToInt32(e.KeyChar) == 8))
				e.Handled = false;
			else
				e.Handled = true;
		}

		/// <summary>
		/// The same filter is attached to the address number, warehouse number and sequence fields.
		/// </summary>
		private void txtadresno_KeyPress(object sender, KeyPressEventArgs e)
		{
			SadeceRakam(sender, e);
		}

		/// <summary>
		/// Project search by code. Unlike the account picker, this dialog uses this control's size
		/// and location and does not disable the host form.
		/// </summary>
		private void txtprojekodu_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			try
			{
				SharedForms.Loading.Show(Utilities.Oturum.o, _Form);
				var dr = _mdlproje.Arama(Utilities.Oturum.o, txtprojekodu.Text);
				if (!dr.Basarili)
				{
					SharedForms.Loading.Close();
					this.Enabled = false;
					_tl.MesajGoster(this.Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					this.Enabled = true;
					return;
				}
				System.Data.DataTable dt = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Data.DataTable>(dr.Sonuc);
				F10 f10 = new F10(dt, this.Size, this.Location);
				SharedForms.Loading.Close();
				f10.ShowDialog();
				if (f10.selected)
				{
					txtprojekodu.Text = f10.GetValue(0).getstring();
					txtprojekodu_KeyDown(null, new KeyEventArgs(Keys.Enter));
				}
				f10.Dispose();
			}
			catch (Exception ex)
			{
				SharedForms.Loading.Close();
				this.Enabled = false;
				_tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
				this.Enabled = true;
			}
		}
		/// <summary>
		/// Raised after a project has been resolved and its account applied, just before focus
		/// moves to the responsibility center.
		/// </summary>
		public event EventHandler ProjekoduKeyDown;
		/// <summary>
		/// On Enter with a project code, it reads the project, shows its name and takes its account
		/// code, then may replace that code through a prefix table. An empty code only moves focus
		/// to the project name. The local variable named data hides the row list field of the same
		/// name.
		/// </summary>
		private void txtprojekodu_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
			{
				try
				{
					if (!string.IsNullOrEmpty(txtprojekodu.Text))
					{
						var data = _mdlproje.Listele(Utilities.Oturum.o, txtprojekodu.Text);
						if (!data.Basarili)
						{
							SharedForms.Loading.Close();
							this.Enabled = false;
							_tl.MesajGoster(this.Text, data.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
							this.Enabled = true;
							txtprojekodu.Focus();
							return;
						}
						REEL_PROJE_STOKLARI_EVRAK REEL_PROJE_STOKLARI_EVRAK = Newtonsoft.Json.JsonConvert.DeserializeObject<REEL_PROJE_STOKLARI_EVRAK>(data.Sonuc);
						txtprojeismi.Text = REEL_PROJE_STOKLARI_EVRAK.ProjeAdi;
						txtcarikod.Text = REEL_PROJE_STOKLARI_EVRAK.CariKod;
						// The first replay fills the title and defaults from the project's own
						// account before the prefix table is applied.
						txtcarikod_KeyDown(null, new KeyEventArgs(Keys.Enter));
						// All prefixes have two characters and differ, so at most one branch
						// matches. Example: project code "1701" switches the account to
						// "120.01.02.E02". A code beginning "40" matches no branch and keeps the
						// project's own account.
						if (REEL_PROJE_STOKLARI_EVRAK.ProjeKodu.StartsWith("11") || REEL_PROJE_STOKLARI_EVRAK.ProjeKodu.StartsWith("20") || REEL_PROJE_STOKLARI_EVRAK.ProjeKodu.StartsWith("21"))
						{
							txtcarikod.Text = "120.01.01";
						}
						else if (REEL_PROJE_STOKLARI_EVRAK.ProjeKodu.StartsWith("17"))
						{
							txtcarikod.Text = "120.01.02.E02";
						}
						else if (REEL_PROJE_STOKLARI_EVRAK.ProjeKodu.StartsWith("30"))
						{
							txtcarikod.Text = "120.01.01.F01";
						}
						else if (REEL_PROJE_STOKLARI_EVRAK.ProjeKodu.StartsWith("50"))
						{
							txtcarikod.Text = "120.01.02.A01";
						}
						else if (REEL_PROJE_STOKLARI_EVRAK.ProjeKodu.StartsWith("60"))
						{
							txtcarikod.Text = "120.01.02.E01";
						}
						else if (REEL_PROJE_STOKLARI_EVRAK.ProjeKodu.StartsWith("90"))
						{
							txtcarikod.Text = "120.10.001";
						}
						else if (REEL_PROJE_STOKLARI_EVRAK.ProjeKodu.StartsWith("91"))
						{
							txtcarikod.Text = "120.10.005";
						}
						// The second replay resolves the account chosen by the prefix table; when
						// no prefix matched, it reads the same account a second time.
						txtcarikod_KeyDown(null, new KeyEventArgs(Keys.Enter));
						ProjekoduKeyDown?.Invoke(this, e);
						txtsrmkodu.Focus();
					}
					else
					{
						txtprojeismi.Focus();
					}
				}
				catch (Exception ex)
				{
					SharedForms.Loading.Close();
					this.Enabled = false;
					_tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
					this.Enabled = true;
				}
			}
		}
		/// <summary>
		/// Searches projects by name. The chosen column 0 goes into the code field, and the
		/// replayed Enter handler does the rest.
		/// </summary>
		private void txtprojeismi_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			try
			{
				SharedForms.Loading.Show(Utilities.Oturum.o, _Form);
				var dr = _mdlproje.Arama(Utilities.Oturum.o, txtprojeismi.Text);
				if (!dr.Basarili)
				{
					SharedForms.Loading.Close();
					this.Enabled = false;
					_tl.MesajGoster(this.Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					this.Enabled = true;
					return;
				}
				System.Data.DataTable dt = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Data.DataTable>(dr.Sonuc);
				F10 f10 = new F10(dt, Size, Location);
				SharedForms.Loading.Close();
				f10.ShowDialog();
				if (f10.selected)
				{
					txtprojekodu.Text = f10.GetValue(0).getstring();
					txtprojekodu_KeyDown(null, new KeyEventArgs(Keys.Enter));
				}
				f10.Dispose();
			}
			catch (Exception ex)
			{
				SharedForms.Loading.Close();
				this.Enabled = false;
				_tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
				this.Enabled = true;
			}
		}
		/// <summary>
		/// Raised only when the project code's string form differs before and after editing. The
		/// editor also validates on Enter.
		/// </summary>
		public event EventHandler ProjeKoduChanged;
		private void txtprojekodu_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// Exceptions are swallowed and Cancel is never set, so validation never keeps
				// focus in the field.
				DevExpress.XtraEditors.ButtonEdit temp = (DevExpress.XtraEditors.ButtonEdit)sender;
				if (temp.OldEditValue.getstring() != temp.EditValue.getstring())
				{
					ProjeKoduChanged?.Invoke(this, e);
				}
			}
			catch (Exception)
			{
			}
		}
		/// <summary>
		/// Searches responsibility centers by code and then resolves the name through the replayed
		/// Enter handler.
		/// </summary>
		private void txtsrmkodu_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			try
			{
				SharedForms.Loading.Show(Utilities.Oturum.o, _Form);
				var dr = _mdlsrmmerkezi.SrmKoduArama(Utilities.Oturum.o, MenuNo, txtsrmkodu.Text);
				if (!dr.Basarili)
				{
					SharedForms.Loading.Close();
					this.Enabled = false;
					_tl.MesajGoster(this.Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					this.Enabled = true;
					return;
				}
				System.Data.DataTable dt = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Data.DataTable>(dr.Sonuc);
				F10 f10 = new F10(dt, this.Size, this.Location);
				SharedForms.Loading.Close();
				f10.ShowDialog();
				if (f10.selected)
				{
					txtsrmkodu.Text = f10.GetValue(0).getstring();
					txtsrmkodu_KeyDown(null, new KeyEventArgs(Keys.Enter));
				}
				f10.Dispose();
			}
			catch (Exception ex)
			{
				SharedForms.Loading.Close();
				this.Enabled = false;
				_tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
				this.Enabled = true;
			}
		}
		/// <summary>
		/// On Enter with a code, the name arrives as plain text in Sonuc. On success focus is not
		/// moved by this handler; on failure it returns to the code field.
		/// </summary>
		private void txtsrmkodu_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
			{
				try
				{
					if (!string.IsNullOrEmpty(txtsrmkodu.Text))
					{
						var dt = _mdlsrmmerkezi.SorumlulukMerkeziIsmi(TeldaRia.Utilities.Oturum.o, txtsrmkodu.Text);
						if (!dt.Basarili)
						{
							SharedForms.Loading.Close();
							this.Enabled = false;
							_tl.MesajGoster(this.Text, dt.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
							this.Enabled = true;
							txtsrmkodu.Focus();
							return;
						}
						txtsrmismi.Text = dt.Sonuc;
					}
				}
				catch (Exception ex)
				{
					SharedForms.Loading.Close();
					this.Enabled = false;
					_tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
					this.Enabled = true;
				}
			}
		}
		/// <summary>
		/// Searches by name, writes the chosen code and replays the code's Enter handler to fill
		/// the name.
		/// </summary>
		private void txtsrmismi_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			try
			{
				SharedForms.Loading.Show(Utilities.Oturum.o, _Form);
				var dr = _mdlsrmmerkezi.SrmAdiArama(Utilities.Oturum.o, MenuNo, txtsrmismi.Text);
				if (!dr.Basarili)
				{
					SharedForms.Loading.Close();
					this.Enabled = false;
					_tl.MesajGoster(this.Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					this.Enabled = true;
					return;
				}
				System.Data.DataTable dt = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Data.DataTable>(dr.Sonuc);
				F10 f10 = new F10(dt, this.Size, this.Location);
				SharedForms.Loading.Close();
				f10.ShowDialog();
				if (f10.selected)
				{
					txtsrmkodu.Text = f10.GetValue(0).getstring();
					txtsrmkodu_KeyDown(null, new KeyEventArgs(Keys.Enter));
				}
				f10.Dispose();
			}
			catch (Exception ex)
			{
				SharedForms.Loading.Close();
				this.Enabled = false;
				_tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
				this.Enabled = true;
			}
		}
		/// <summary>
		/// DepoArama takes no text filter, so this button and the warehouse name button show the
		/// same list for MenuNo.
		/// </summary>
		private void txtdepono_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			try
			{
				SharedForms.Loading.Show(Utilities.Oturum.o, _Form);
				var dr = _mdldep.DepoArama(Utilities.Oturum.o, MenuNo);
				if (!dr.Basarili)
				{
					SharedForms.Loading.Close();
					this.Enabled = false;
					_tl.MesajGoster(this.Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					this.Enabled = true;
					return;
				}
				System.Data.DataTable dt = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Data.DataTable>(dr.Sonuc);
				F10 f10 = new F10(dt, this.Size, this.Location);
				SharedForms.Loading.Close();
				f10.ShowDialog();
				if (f10.selected)
				{
					txtdepono.Text = f10.GetValue(0).getstring();
					txtdepono_KeyDown(null, new KeyEventArgs(Keys.Enter));
				}
				f10.Dispose();
			}
			catch (Exception ex)
			{
				SharedForms.Loading.Close();
				this.Enabled = false;
				_tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
				this.Enabled = true;
			}
		}
		/// <summary>
		/// On Enter, the number is converted through Tamsayi and the warehouse name is read. Focus
		/// moves to the name field whether the number was given or left empty; on failure it stays
		/// on the number.
		/// </summary>
		private void txtdepono_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
			{
				try
				{
					if (!string.IsNullOrEmpty(txtdepono.Text))
					{
						var dr = _mdldep.DepoAdi(Utilities.Oturum.o, txtdepono.Text.Tamsayi());
						if (!dr.Basarili)
						{
							SharedForms.Loading.Close();
							this.Enabled = false;
							_tl.MesajGoster(this.Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
							this.Enabled = true;
							txtdepono.Focus();
							return;
						}
						txtdepoismi.Text = dr.Sonuc;
						txtdepoismi.Focus();
					}
					else
					{
						txtdepoismi.Focus();
					}
				}
				catch (Exception ex)
				{
					SharedForms.Loading.Close();
					this.Enabled = false;
					_tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
					this.Enabled = true;
				}
			}
		}

		private void txtdepono_KeyPress(object sender, KeyPressEventArgs e)
		{
			SadeceRakam(sender, e);
		}
		/// <summary>
		/// Raised on every text change of the warehouse number, including the replays from the
		/// pickers and EvrakBilgileriniYerlestir.
		/// </summary>
		public event EventHandler txtdeponoChanged;
		private void txtdepono_TextChanged(object sender, EventArgs e)
		{
			txtdeponoChanged?.Invoke(this, e);
		}
		private void txtdepoismi_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			try
			{
				SharedForms.Loading.Show(Utilities.Oturum.o, _Form);
				var dr = _mdldep.DepoArama(Utilities.Oturum.o, MenuNo);
				if (!dr.Basarili)
				{
					SharedForms.Loading.Close();
					this.Enabled = false;
					_tl.MesajGoster(this.Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					this.Enabled = true;
					return;
				}
				System.Data.DataTable dt = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Data.DataTable>(dr.Sonuc);
				F10 f10 = new F10(dt, this.Size, this.Location);
				SharedForms.Loading.Close();
				f10.ShowDialog();
				if (f10.selected)
				{
					txtdepono.Text = f10.GetValue(0).getstring();
					txtdepono_KeyDown(null, new KeyEventArgs(Keys.Enter));
				}
				f10.Dispose();
			}
			catch (Exception ex)
			{
				SharedForms.Loading.Close();
				this.Enabled = false;
				_tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
				this.Enabled = true;
			}
		}
		public event EventHandler TeslimTarihiChanged;
		private void dtTeslimTarihi_DateTimeChanged(object sender, EventArgs e)
		{
			TeslimTarihiChanged?.Invoke(this, e);
		}

		/// <summary>
		/// Tells the host to move focus into the row grid; it is raised from the last header field.
		/// </summary>
		public event EventHandler GridBolumuneGec;
		private void txtteslimturu_KeyDown(object sender, KeyEventArgs e)
		{
			// && binds tighter than ||, so Enter raises the event even with Shift held, while Tab
			// raises it only without Shift.
			if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Tab && e.Shift == false)
			{
				GridBolumuneGec?.Invoke(this, e);
			}
		}

		/// <summary>
		/// Marking Tab as an input key lets it reach the KeyDown handler instead of being used to
		/// move focus; Shift+Tab still moves focus back.
		/// </summary>
		private void txtteslimturu_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
		{
			if (e.KeyCode == Keys.Tab && !e.Shift)
			{
				e.IsInputKey = true;
			}
		}

		private void txtsira_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
		{
			if (e.KeyCode == Keys.Tab && !e.Shift)
			{
				e.IsInputKey = true;
			}
		}

		private void txtsira_KeyPress(object sender, KeyPressEventArgs e)
		{
			SadeceRakam(sender, e);
		}

		/// <summary>
		/// Raised when a series and sequence pair has been entered or reached by navigation; the
		/// host is expected to load that document.
		/// </summary>
		public event EventHandler EvrakDegisti;
		private void txtsira_KeyDown(object sender, KeyEventArgs e)
		{
			// The handler forwards its own sender, which is null when this handler is replayed
			// from the navigation methods. The series and sequence are locked only after the host
			// has handled the event, and stay locked until EvrakTemizle or EvrakEnabled(true).
			if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Tab && e.Shift == false)
			{
				EvrakDegisti?.Invoke(sender, e);
				txtseri.Enabled = false;
				txtsira.Enabled = false;
			}
		}

		/// <summary>
		/// Each time focus leaves the series field, the sequence field is overwritten with the
		/// number the model returns for this series, order type and kind, even when the series is
		/// empty.
		/// </summary>
		private void txtseri_Leave(object sender, EventArgs e)
		{
			try
			{
				var dr = _mdlsiparis.EvrakSiraAl(Utilities.Oturum.o, txtseri.Text, SIPARISTIPI, SIPARISCINS);
				if (!dr.Basarili)
				{
					SharedForms.Loading.Close();
					this.Enabled = false;
					_tl.MesajGoster(this.Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					this.Enabled = true;
					return;
				}
				txtsira.Text = dr.Sonuc;
			}
			catch (Exception ex)
			{
				SharedForms.Loading.Close();
				this.Enabled = false;
				_tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
				this.Enabled = true;
			}
		}
		/// <summary>
		/// Jumps to the first document of the current series. A result of 0 means no document
		/// exists: a message is shown and nothing changes.
		/// </summary>
		public void IlkEvrak()
		{
			try
			{
				var dr = _mdlsiparis.IlkEvrakNo(Utilities.Oturum.o, SIPARISTIPI, SIPARISCINS, txtseri.Text);
				if (!dr.Basarili)
				{
					SharedForms.Loading.Close();
					this.Enabled = false;
					_tl.MesajGoster(this.Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					this.Enabled = true;
					return;
				}
				// Sonuc carries the sequence as text. For example, "15" becomes 15, the sequence
				// field shows "15", and the replayed Enter raises EvrakDegisti and locks the pair.
				int Evrak = dr.Sonuc.Tamsayi();
				if (Evrak == 0)
				{
					SharedForms.Loading.Close();
					this.Enabled = false;
					_tl.MesajGoster(this.Text, "İlk Evrak Kaydı!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					this.Enabled = true;
					return;
				}
				txtsira.Text = Evrak.ToString();
				txtsira_KeyDown(null, new KeyEventArgs(Keys.Enter));
			}
			catch (Exception ex)
			{
				SharedForms.Loading.Close();
				this.Enabled = false;
				_tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
				this.Enabled = true;
			}
		}

		/// <summary>
		/// Same flow as IlkEvrak, but for the last document of the series.
		/// </summary>
		public void SonEvrak()
		{
			try
			{
				var dr = _mdlsiparis.SonEvrakNo(Utilities.Oturum.o, SIPARISTIPI, SIPARISCINS, txtseri.Text);
				if (!dr.Basarili)
				{
					SharedForms.Loading.Close();
					this.Enabled = false;
					_tl.MesajGoster(this.Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					this.Enabled = true;
					return;
				}
				int Evrak = dr.Sonuc.Tamsayi();
				if (Evrak == 0)
				{
					SharedForms.Loading.Close();
					this.Enabled = false;
					_tl.MesajGoster(this.Text, "Son Evrak Kaydı!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					this.Enabled = true;
					return;
				}
				txtsira.Text = Evrak.ToString();
				txtsira_KeyDown(null, new KeyEventArgs(Keys.Enter));
			}
			catch (Exception ex)
			{
				SharedForms.Loading.Close();
				this.Enabled = false;
				_tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
				this.Enabled = true;
			}
		}

		/// <summary>
		/// Asks for the document before the current sequence number; 0 means there is none.
		/// </summary>
		public void OncekiEvrak()
		{
			try
			{
				var dr = _mdlsiparis.OncekiEvrakNo(Utilities.Oturum.o, SIPARISTIPI, SIPARISCINS, txtseri.Text, txtsira.Text.Tamsayi());
				if (!dr.Basarili)
				{
					SharedForms.Loading.Close();
					this.Enabled = false;
					_tl.MesajGoster(this.Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					this.Enabled = true;
					return;
				}
				int Evrak = dr.Sonuc.Tamsayi();
				if (Evrak == 0)
				{
					SharedForms.Loading.Close();
					this.Enabled = false;
					_tl.MesajGoster(this.Text, "İlk Evrak Kaydı!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					this.Enabled = true;
					return;
				}
				txtsira.Text = Evrak.ToString();
				txtsira_KeyDown(null, new KeyEventArgs(Keys.Enter));
			}
			catch (Exception ex)
			{
				SharedForms.Loading.Close();
				this.Enabled = false;
				_tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
				this.Enabled = true;
			}
		}

		/// <summary>
		/// Asks for the document after the current sequence number; 0 means there is none.
		/// </summary>
		public void SonrakiEvrak()
		{
			try
			{
				var dr = _mdlsiparis.SonrakiEvrakNo(Utilities.Oturum.o, SIPARISTIPI, SIPARISCINS, txtseri.Text, txtsira.Text.Tamsayi());
				if (!dr.Basarili)
				{
					SharedForms.Loading.Close();
					this.Enabled = false;
					_tl.MesajGoster(this.Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					this.Enabled = true;
					return;
				}
				int Evrak = dr.Sonuc.Tamsayi();
				if (Evrak == 0)
				{
					SharedForms.Loading.Close();
					this.Enabled = false;
					_tl.MesajGoster(this.Text, "Son Evrak Kaydı!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					this.Enabled = true;
					return;
				}
				txtsira.Text = Evrak.ToString();
				txtsira_KeyDown(null, new KeyEventArgs(Keys.Enter));
			}
			catch (Exception ex)
			{
				SharedForms.Loading.Close();
				this.Enabled = false;
				_tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
				this.Enabled = true;
			}
		}
		/// <summary>
		/// Disables this control while the picker is open. Afterwards focus goes to the warehouse
		/// number whether or not a row was chosen.
		/// </summary>
		private void txtplasiyerkodu_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			try
			{
				SharedForms.Loading.Show(Utilities.Oturum.o, _Form);
				var dr = _mdlcaripers.CariPersonelArama(Utilities.Oturum.o, txtplasiyerkodu.Text);
				if (!dr.Basarili)
				{
					SharedForms.Loading.Close();
					this.Enabled = false;
					_tl.MesajGoster(this.Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					this.Enabled = true;
					return;
				}
				System.Data.DataTable dt = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Data.DataTable>(dr.Sonuc);
				F10 f10 = new F10(dt, this.Size, this.Location);
				SharedForms.Loading.Close();
				this.Enabled = false;
				f10.ShowDialog();
				if (f10.selected)
				{
					txtplasiyerkodu.Text = f10.GetValue(0).getstring();
					txtplasiyerkodu_KeyDown(null, new KeyEventArgs(Keys.Enter));
				}
				f10.Dispose();
				this.Enabled = true;
				txtdepono.Focus();
			}
			catch (Exception ex)
			{
				SharedForms.Loading.Close();
				this.Enabled = false;
				_tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
				this.Enabled = true;
			}
		}
		/// <summary>
		/// Only the success flag decides where focus goes: to the account title on success, to the
		/// account code on failure. No name field is filled here.
		/// </summary>
		private void txtplasiyerkodu_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
			{
				try
				{
					if (!string.IsNullOrEmpty(txtplasiyerkodu.Text))
					{
						var dr = _mdlcaripers.ReadData(Utilities.Oturum.o, txtplasiyerkodu.Text);
						if (!dr.Basarili)
						{
							SharedForms.Loading.Close();
							_Form.Enabled = false;
							_tl.MesajGoster(this.Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
							_Form.Enabled = true;
							txtcarikod.Focus();
							return;
						}
						System.Data.DataTable drdata = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Data.DataTable>(dr.Sonuc);
						txtcariunvan.Focus();
					}
				}
				catch (Exception ex)
				{
					SharedForms.Loading.Close();
					this.Enabled = false;
					_tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
					this.Enabled = true;
				}
			}
		}
		public event EventHandler EvrakTarihiChanged;
		/// <summary>
		/// Host handlers run before ReferansTarih is updated, so during EvrakTarihiChanged they
		/// still see the old reference date.
		/// </summary>
		private void dttarih_DateTimeChanged(object sender, EventArgs e)
		{
			EvrakTarihiChanged?.Invoke(this, e);
			UC_ODP.ReferansTarih = dttarih.DateTime.Date;
		}
		/// <summary>
		/// Row model for the order lines. Its attributes supply captions, number formats, order
		/// hints and read-only flags to whatever binds to it.
		/// </summary>
		public class SIPARIS_SATIR_BILGILERI
		{
			[Display(Order = -1)]
			[DisplayName("Kayıt No")]
			public Guid recordguid { get; set; }
			[Editable(false)]
			[DisplayName("Kodu")]
			public string kod { get; set; }
			[Editable(false)]
			[DisplayName("İsmi")]
			public string isim { get; set; }
			[DisplayName("Miktar")]
			[DisplayFormat(DataFormatString = "N2")]
			public decimal miktar1 { get; set; }
			[Display(Order = -1)]
			[Editable(false)]
			[DisplayName("Birim No")]
			public int birimno { get; set; }
			[Editable(false)]
			[DisplayName("Birim")]
			public string birim1 { get; set; }
			[DisplayName("Miktar-2")]
			[DisplayFormat(DataFormatString = "N2")]
			public decimal miktar2 { get; set; }
			[Editable(false)]
			[DisplayName("Birim-2")]
			public string birim2 { get; set; }
			[DisplayName("Miktar-3")]
			[DisplayFormat(DataFormatString = "N2")]
			public decimal miktar3 { get; set; }
			[Editable(false)]
			[DisplayName("Birim-3")]
			public string birim3 { get; set; }
			[DisplayName("Miktar-4")]
			[DisplayFormat(DataFormatString = "N2")]
			public decimal miktar4 { get; set; }
			[Editable(false)]
			[DisplayName("Birim-4")]
			public string birim4 { get; set; }
			[DisplayName("Miktar-5")]
			[DisplayFormat(DataFormatString = "N2")]
			public decimal miktar5 { get; set; }
			[Editable(false)]
			[DisplayName("Birim-5")]
			public string birim5 { get; set; }
			[DisplayName("Miktar-6")]
			[DisplayFormat(DataFormatString = "N2")]
			public decimal miktar6 { get; set; }
			[Editable(false)]
			[DisplayName("Birim-6")]
			public string birim6 { get; set; }
			[DisplayFormat(DataFormatString = "N2")]
			[Editable(false)]
			[DisplayName("Birim Fiyatı")]
			public decimal BirimFiyati { get; set; }
			/// <summary>
			/// Only miktar1 takes part; the other quantities do not change the amount.
			/// </summary>
			[DisplayFormat(DataFormatString = "N2")]
			[Editable(false)]
			[DisplayName("Tutar")]
			public decimal tutar
			{
				get
				{
					return miktar1 * BirimFiyati;
				}
				// Setting the amount solves for the unit price. Example: miktar1 4 and tutar set
				// to 100 gives BirimFiyati 25, and the getter returns 100 again. When miktar1 is 0
				// or less the value is ignored.
				set
				{
					if (miktar1 > 0)
					{
						BirimFiyati = value / miktar1;
					}
				}
			}
			[Editable(false)]
			[DisplayName("Döviz")]
			public string Doviz { get; set; }
			[DisplayFormat(DataFormatString = "dd.MM.yyyy")]
			[DisplayName("Teslim Tarihi")]
			public DateTime TeslimTarihi { get; set; }
			[Editable(false)]
			[DisplayName("Vergi Yüzde")]
			public decimal VergiYuzde { get; set; }
			[Editable(false)]
			[Display(Order = -1)]
			[DisplayName("Vergi Pointer")]
			public int VergiPointer { get; set; }
			[Editable(false)]
			[Display(Order = -1)]
			[DisplayName("Vergi Oranı")]
			public decimal VergiOrani { get; set; }
			[DisplayFormat(DataFormatString = "N2")]
			[Editable(false)]
			[Display(Order = -1)]
			[DisplayName("Vergi")]
			public decimal vergi
			{
				get { return miktar1 * BirimFiyati * VergiOrani; }
			}
			[Editable(false)]
			[Display(Order = -1)]
			[DisplayName("Doviz No")]
			public int DovizNo { get; set; }
			[Editable(false)]
			[Display(Order = -1)]
			[DisplayName("Fiyat Liste No")]
			public int FiyatListeNo { get; set; }
			/// <summary>
			/// The rate is shown with four decimals, while amounts and quantities use two.
			/// </summary>
			[Editable(false)]
			[DisplayFormat(DataFormatString = "N4")]
			[DisplayName("Kur")]
			public decimal Kur { get; set; }
			[DisplayName("Açıklama")]
			public string Aciklama1 { get; set; }
			[DisplayName("Açıklama 2")]
			public string Aciklama2 { get; set; }
			[Editable(false)]
			[Display(Order = -1)]
			[DisplayName("Satır No")]
			public int satirno { get; set; }
			[Display(Order = -1)]
			[Editable(false)]
			[DisplayName("Teslim Türü")]
			public string TeslimTuru { get; set; }
		}
	}
}
