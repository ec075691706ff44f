/*
 * Drives a dialog that creates or edits a current-account card. On load it can pull the stored
 * record for the given id from the model's full list, then fills the location, type and currency
 * combos from nested enums. Choosing a location switches which layout rows show. An imported .xlsx
 * form is read cell by cell from its first worksheet into nested DTOs, whose name, ID and tax
 * fields land in the text boxes and pick the person-specific layout. Each PDF button stores only a
 * chosen path in one shared CurrentPdfFilePaths instance, and saving sends the combo values, the
 * firm title and every stored path to the model's Kaydet in one call.
 */
#region

using Utilities = TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraLayout;
using DevExpress.XtraSpreadsheet;
using ZallaNix.Valtavo.Kartlar;
using TeldaRia;
using LayoutVisibility = DevExpress.XtraLayout.Utils.LayoutVisibility;

#endregion

namespace BririLix.Valtavo.Kartlar
{
    public partial class frm400Add : XtraForm
    {
        /// <summary>
        /// Base caption; the constructor builds the window title from it, and that title (Text) is
        /// also the heading of every message box this form shows.
        /// </summary>
        string _formAdi = "Cari Tanıtım Kartı";
        /// <summary>
        /// Message helper; every warning, error and success dialog in this form goes through it.
        /// </summary>
        Sistem.Tools _tl;
        /// <summary>
        /// Record id given to the constructor, where 0 means a new card; it decides whether Load
        /// fetches data and is sent unchanged as Cari.ID on save.
        /// </summary>
        int _id;
        List<CurrentViewModel> _departments;
        /// <summary>
        /// Model used both to list stored cards in GetById and to save in btnadd_Click; built once
        /// from the session objects.
        /// </summary>
        mdl_400_CariKart _mdl;
        /// <summary>
        /// Holds one path per document type; each PDF button writes a single property and save
        /// reads all nine, so any document never chosen goes out as null.
        /// </summary>
        CurrentPdfFilePaths _pdfFile;

        public frm400Add(int id)
        {
            // Runs first so the designer controls exist before the fields and title below are set.
            InitializeComponent();
            _id = id;
            _tl = new Sistem.Tools();
            _mdl = new mdl_400_CariKart(Utilities.Oturum.o, Utilities.Oturum.o.session);
            _pdfFile = new CurrentPdfFilePaths();
            // Title example: id 0 gives "Yeni Cari Tanıtım Kartı", while id 5 gives "Cari Tanıtım
            // Kartı Düzenle".
            if (id == 0)
            {
                Text = "Yeni " + _formAdi;
            }
            else
            {
                Text = _formAdi + " Düzenle";
            }
        }

        /// <summary>
        /// Finds the card for _id by asking the model for its whole list with an empty string
        /// argument and searching it in memory. A failed listing shows the model's message and
        /// leaves the form empty, and an id not in the list returns silently. Only type, location,
        /// firm title, currency and maturity are restored; attachment paths and imported fields are
        /// not.
        /// </summary>
        private void GetById()
        {
            try
            {
                var sonuc = _mdl.Listele("");
                if (!sonuc.Basarili)
                {
                    _tl.ShowWarningMessage(this, Text, sonuc.Sonuc);
                    return;
                }
                // Sonuc carries the list as JSON when Basarili is true; Find gives null when no
                // element has ID == _id, and a malformed payload throws into the catch below.
                var cari = Newtonsoft.Json.JsonConvert.DeserializeObject<List<mdl_400_CariKart.Cari>>(sonuc.Sonuc).Find(x => x.ID == _id);
                if (cari == null) return;
                // Values go in through EditValue, which needs no matching entry in the item list;
                // Load fills those lists only after this method returns.
                comboBoxCurrentType.EditValue = cari.CariTipi;
                comboBoxCurrentLoc.EditValue = cari.CariKonumu;
                txtFirmaUnvan.Text = cari.FirmaUnvan;
                comboBoxCurrencyType.EditValue = cari.DovizCinsi;
                comboBoxMaturityInfo.EditValue = cari.VadeBilgisi;
            }
            catch (Exception ex)
            {
                // Any exception, JSON errors included, is shown as full text, and the form stays
                // open with whatever fields were already set.
                _tl.ShowWarningMessage(this, Text, ex.ToString());
            }
        }

        /// <summary>
        /// Order: existing data first, then the three combo item lists. The maturity list is not
        /// filled here but each time the domestic location is chosen.
        /// </summary>
        private void frm400AddLoad(object sender, EventArgs e)
        {
            if (_id != 0)
            {
                GetById();
            }

            SetCurrentLocationTypeCombo();
            SetCurrentTypeCombo();
            SetCurrencyTypeCombo();
        }

        /// <summary>
        /// Shared body of the nine PDF buttons. documentType feeds the dialog title and the loading
        /// text, setProperty stores the chosen path into one _pdfFile property, and layoutItem is
        /// the label row that shows the file name. Cancelling returns before anything changes, so
        /// an earlier path and label text are kept. Only the path is stored; the file itself is not
        /// opened here.
        /// </summary>
        private void SetPdfFile(string documentType, Action<string> setProperty, LayoutControlItem layoutItem)
        {
            var dialog = new OpenFileDialog
            {
                Filter = "PDF Dosyası (*.pdf)|*.pdf",
                Title = $"{documentType} PDF seçin"
            };

            if (dialog.ShowDialog() != DialogResult.OK)
                return;

            SharedForms.Loading.Description($"{documentType} yükleniyor...");

            var filePath = dialog.FileName;
            setProperty(filePath);

            // The pattern match skips the label when no item is passed or its control is not a
            // LabelControl; for a pick of D:\belge\levha.pdf the label reads "levha.pdf".
            if (layoutItem?.Control is LabelControl label)
            {
                label.Text = Path.GetFileName(filePath);
            }
        }

        /// <summary>
        /// Items are the boxed enum values themselves, which is what the "is
        /// CurrentLocationTypeEnum.Yurtici" checks elsewhere match against; clearing first keeps a
        /// second call from duplicating entries.
        /// </summary>
        private void SetCurrentLocationTypeCombo()
        {
            comboBoxCurrentLoc.Properties.Items.Clear();
            foreach (var value in Enum.GetValues(typeof(CurrentLocationTypeEnum)))
            {
                comboBoxCurrentLoc.Properties.Items.Add(value);
            }
        }

        /// <summary>
        /// Same scheme for the account type; called once from Load.
        /// </summary>
        private void SetCurrentTypeCombo()
        {
            comboBoxCurrentType.Properties.Items.Clear();
            foreach (var value in Enum.GetValues(typeof(CurrentTypeEnum)))
            {
                comboBoxCurrentType.Properties.Items.Add(value);
            }
        }

        /// <summary>
        /// Called from SetYurtIciVisibility on every domestic selection, so the Clear at the start
        /// keeps repeated selections from stacking duplicate entries.
        /// </summary>
        private void SetMaturityInfoCombo()
        {
            comboBoxMaturityInfo.Properties.Items.Clear();
            foreach (var value in Enum.GetValues(typeof(MaturityInfoEnum)))
            {
                comboBoxMaturityInfo.Properties.Items.Add(value);
            }
        }

        /// <summary>
        /// Fills the currency combo with TL and Dolar; called once from Load.
        /// </summary>
        private void SetCurrencyTypeCombo()
        {
            comboBoxMaturityInfo.Properties.Items.Clear();
            foreach (var value in Enum.GetValues(typeof(CurrencyTypeEnum)))
            {
                comboBoxCurrencyType.Properties.Items.Add(value);
            }
        }

        /// <summary>
        /// Closes without saving; chosen paths and imported fields go away with the form.
        /// </summary>
        private void btncancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Saves in one model call. The Cari part carries _id, the four combo values converted by
        /// Tools.getstring and the firm title text, and the Ek part carries every path in _pdfFile.
        /// On failure the model's message is shown and the form stays open; on success the add
        /// message gets _id (0 for a new card) and the form closes. Exceptions are shown as full
        /// error text.
        /// </summary>
        private void btnadd_Click(object sender, EventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Utilities.Oturum.o, this);
                // The last-period declaration path is wrapped in a one-element Beyyaname list, so
                // that list always has exactly one entry, whose file is null if that PDF was never
                // picked.
                var sonuc = _mdl.Kaydet(Utilities.Oturum.o,
                    new mdl_400_CariKart.Cari { ID = _id, CariTipi = Tools.getstring(comboBoxCurrentType.EditValue), CariKonumu = Tools.getstring(comboBoxCurrentLoc.EditValue),
                        FirmaUnvan = txtFirmaUnvan.Text, DovizCinsi = Tools.getstring(comboBoxCurrencyType.EditValue), VadeBilgisi = Tools.getstring(comboBoxMaturityInfo.EditValue) },
                    new mdl_400_CariKart.Ek { ProformaFile = _pdfFile.ProformaPdfPath, CompanyFile = _pdfFile.FirmaKayitBelPdfPath, VergiLehvasıFile = _pdfFile.VergiLevhasiPdfPath,
                        ImzaBeyannamesi = _pdfFile.ImzaBeyannamesiPdfPath, TicaretSicilGazetesi = _pdfFile.TicaretSicilGazetesiPdfPath, KimlikFotokopisi = _pdfFile.KimlikFotoPdfPath,
                        FirmanınSonDonemBeyyannamesi = new List<mdl_400_CariKart.Beyyaname> { new mdl_400_CariKart.Beyyaname { BeyyannemeFile = _pdfFile.FirmaSonDonemBeyannamesiPdfPath } },
                        ImzaSirküleriFile = _pdfFile.ImzaSirkulePdfPath, FaaliyetBelgesiFile = _pdfFile.FaaliyetBelgesiPdfPath });
                if (!sonuc.Basarili)
                {
                    _tl.ShowWarningMessage(this, Text, sonuc.Sonuc);
                    return;
                }
                _tl.ShowAddMessage(this, Text, _id);
                Close();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        /// <summary>
        /// Builds a fresh IsNotBlank rule on each call and attaches it to the location combo, the
        /// only control in the list, so an import cannot start before a location is chosen. Every
        /// listed control is validated even after a failure, and each invalid one takes focus.
        /// Returns true only when all pass.
        /// </summary>
        private bool ValidationControl()
        {
            var controls = new List<Control>();
            var validateCurrLoc = new ConditionValidationRule();
            validateCurrLoc.ConditionOperator = ConditionOperator.IsNotBlank;
            validateCurrLoc.ErrorText = "Cari Konumunu Seçiniz.";
            validateCurrLoc.ErrorType = ErrorType.Critical;

            dxValidationProvider.SetValidationRule(comboBoxCurrentLoc, validateCurrLoc);
            controls.Add(comboBoxCurrentLoc);

            var result = true;
            foreach (var control in controls)
            {
                var isValid = dxValidationProvider.Validate(control);
                if (!isValid)
                {
                    result = false;
                    control.Focus();
                }
                else
                {
                }
            }

            return result;
        }

        /// <summary>
        /// Clears all five text boxes first so values from an earlier import or person type never
        /// mix with the new one. A real person fills TC, name and surname; otherwise tax office and
        /// firm title are filled. Then the matching person layout is applied.
        /// </summary>
        private void FillTextBoxesAndSetVisibility(YurticiCariAdd cari, bool isRealPerson)
        {
            ClearTextBoxes();

            if (isRealPerson)
            {
                txtTCNo.Text = cari.TCNo;
                txtCariAd.Text = cari.Adı;
                txtCariSoyad.Text = cari.Soyadı;
                SetLayoutVisibilityForRealPerson();
            }
            else
            {
                txtVergiDairesi.Text = cari.VergiDairesi;
                txtFirmaUnvan.Text = cari.FirmaUnvan;
                SetLayoutVisibilityForLegalPerson();
            }
        }

        /// <summary>
        /// Clears only the five text editors; combos, _pdfFile paths and attachment labels are left
        /// as they are.
        /// </summary>
        private void ClearTextBoxes()
        {
            txtTCNo.Text = "";
            txtCariAd.Text = "";
            txtCariSoyad.Text = "";
            txtVergiDairesi.Text = "";
            txtFirmaUnvan.Text = "";
        }

        /// <summary>
        /// Applied on top of SetYurtIciVisibility. It touches only the identity fields and the
        /// three person-specific rows, showing imza beyannamesi and hiding sirküler and faaliyet.
        /// The vergi levhası, ticaret sicil, kimlik and son dönem rows keep what the location step
        /// set, and each button row switches together with its label row.
        /// </summary>
        private void SetLayoutVisibilityForRealPerson()
        {
            lytFirmaUnvan.Visibility = LayoutVisibility.Never;
            lytVergiDairesi.Visibility = LayoutVisibility.Never;
            lytTC.Visibility = LayoutVisibility.Always;
            lytAdi.Visibility = LayoutVisibility.Always;
            lytSoyadi.Visibility = LayoutVisibility.Always;
            lytItemImzaBey.Visibility = LayoutVisibility.Always;
            lytItemImzaSirkule.Visibility = LayoutVisibility.Never;
            lytItemFaliyetBel.Visibility = LayoutVisibility.Never;
            lytItemlblImzaBey.Visibility = LayoutVisibility.Always;
            lytItemlblImzaSirkule.Visibility = LayoutVisibility.Never;
            lytItemlblFaliyetBel.Visibility = LayoutVisibility.Never;
        }

        /// <summary>
        /// Mirror of the real-person layout: firm title and tax office are shown, identity fields
        /// hidden, the imza beyannamesi rows hidden and the sirküler and faaliyet rows shown.
        /// </summary>
        private void SetLayoutVisibilityForLegalPerson()
        {
            lytFirmaUnvan.Visibility = LayoutVisibility.Always;
            lytVergiDairesi.Visibility = LayoutVisibility.Always;
            lytTC.Visibility = LayoutVisibility.Never;
            lytAdi.Visibility = LayoutVisibility.Never;
            lytSoyadi.Visibility = LayoutVisibility.Never;
            lytItemImzaBey.Visibility = LayoutVisibility.Never;
            lytItemImzaSirkule.Visibility = LayoutVisibility.Always;
            lytItemFaliyetBel.Visibility = LayoutVisibility.Always;
            lytItemlblImzaBey.Visibility = LayoutVisibility.Never;
            lytItemlblImzaSirkule.Visibility = LayoutVisibility.Always;
            lytItemlblFaliyetBel.Visibility = LayoutVisibility.Always;
        }


        /// <summary>
        /// Domestic layout. All identity fields show at once until an import picks a person type,
        /// and the maturity combo appears and is refilled. Proforma and company-registration rows
        /// are hidden and the four shared domestic document rows are shown. The imza beyannamesi,
        /// sirküler and faaliyet rows are not touched here and change only through the
        /// person-specific methods.
        /// </summary>
        private void SetYurtIciVisibility()
        {
            lytTC.Visibility = LayoutVisibility.Always;
            lytAdi.Visibility = LayoutVisibility.Always;
            lytSoyadi.Visibility = LayoutVisibility.Always;
            lytFirmaUnvan.Visibility = LayoutVisibility.Always;
            lytVergiDairesi.Visibility = LayoutVisibility.Always;
            lytVadeBilgisi.Visibility = LayoutVisibility.Always;
            lytItemProforma.Visibility = LayoutVisibility.Never;
            lytItemFirmaKayitBel.Visibility = LayoutVisibility.Never;
            lytItemVergiLevhasi.Visibility = LayoutVisibility.Always;
            lytItemTicSicilGaz.Visibility = LayoutVisibility.Always;
            lytItemKimlikFoto.Visibility = LayoutVisibility.Always;
            lytItemFirmaSonDonBey.Visibility = LayoutVisibility.Always;
            lytItemlblProforma.Visibility = LayoutVisibility.Never;
            lytItemlblFirmaKayitBel.Visibility = LayoutVisibility.Never;
            lytItemlblVergiLevhasi.Visibility = LayoutVisibility.Always;
            lytItemlblTicSicilGaz.Visibility = LayoutVisibility.Always;
            lytItemlblKimlikFoto.Visibility = LayoutVisibility.Always;
            lytItemlblFirmaSonDonBey.Visibility = LayoutVisibility.Always;
            SetMaturityInfoCombo();
        }

        /// <summary>
        /// Foreign layout: only firm title, proforma and company-registration rows remain. Every
        /// domestic row is hidden, the three person-specific ones included, so switching back from
        /// domestic leaves none behind. The maturity combo is hidden but keeps its items and value.
        /// </summary>
        private void SetYurtDisiVisibility()
        {
            lytTC.Visibility = LayoutVisibility.Never;
            lytAdi.Visibility = LayoutVisibility.Never;
            lytSoyadi.Visibility = LayoutVisibility.Never;
            lytVergiDairesi.Visibility = LayoutVisibility.Never;
            lytVadeBilgisi.Visibility = LayoutVisibility.Never;
            lytFirmaUnvan.Visibility = LayoutVisibility.Always;
            lytItemProforma.Visibility = LayoutVisibility.Always;
            lytItemFirmaKayitBel.Visibility = LayoutVisibility.Always;
            lytItemVergiLevhasi.Visibility = LayoutVisibility.Never;
            lytItemTicSicilGaz.Visibility = LayoutVisibility.Never;
            lytItemKimlikFoto.Visibility = LayoutVisibility.Never;
            lytItemFirmaSonDonBey.Visibility = LayoutVisibility.Never;
            lytItemImzaBey.Visibility = LayoutVisibility.Never;
            lytItemImzaSirkule.Visibility = LayoutVisibility.Never;
            lytItemFaliyetBel.Visibility = LayoutVisibility.Never;
            lytItemlblProforma.Visibility = LayoutVisibility.Always;
            lytItemlblFirmaKayitBel.Visibility = LayoutVisibility.Always;
            lytItemlblVergiLevhasi.Visibility = LayoutVisibility.Never;
            lytItemlblTicSicilGaz.Visibility = LayoutVisibility.Never;
            lytItemlblKimlikFoto.Visibility = LayoutVisibility.Never;
            lytItemlblFirmaSonDonBey.Visibility = LayoutVisibility.Never;
            lytItemlblImzaBey.Visibility = LayoutVisibility.Never;
            lytItemlblImzaSirkule.Visibility = LayoutVisibility.Never;
            lytItemlblFaliyetBel.Visibility = LayoutVisibility.Never;
        }

        /// <summary>
        /// Reads up to four bank accounts: columns B–E are banks 1–4, and rows 34–38 are holder
        /// title, IBAN, currency, bank name and branch. For example, bank 3's IBAN comes from D35,
        /// and an empty cell comes back null from GetCellText.
        /// </summary>
        private BankaBilgileri GetBankaBilgileri(DevExpress.Spreadsheet.Worksheet ws)
        {
            return new BankaBilgileri
            {
                HesapSahibiUnvani_Banka1 = GetCellText(ws, "B34"),
                HesapSahibiUnvani_Banka2 = GetCellText(ws, "C34"),
                HesapSahibiUnvani_Banka3 = GetCellText(ws, "D34"),
                HesapSahibiUnvani_Banka4 = GetCellText(ws, "E34"),

                Iban_Banka1 = GetCellText(ws, "B35"),
                Iban_Banka2 = GetCellText(ws, "C35"),
                Iban_Banka3 = GetCellText(ws, "D35"),
                Iban_Banka4 = GetCellText(ws, "E35"),

                DovizCinsi_Banka1 = GetCellText(ws, "B36"),
                DovizCinsi_Banka2 = GetCellText(ws, "C36"),
                DovizCinsi_Banka3 = GetCellText(ws, "D36"),
                DovizCinsi_Banka4 = GetCellText(ws, "E36"),

                BankaAdi_Banka1 = GetCellText(ws, "B37"),
                BankaAdi_Banka2 = GetCellText(ws, "C37"),
                BankaAdi_Banka3 = GetCellText(ws, "D37"),
                BankaAdi_Banka4 = GetCellText(ws, "E37"),

                BankaSubeAdi_Banka1 = GetCellText(ws, "B38"),
                BankaSubeAdi_Banka2 = GetCellText(ws, "C38"),
                BankaSubeAdi_Banka3 = GetCellText(ws, "D38"),
                BankaSubeAdi_Banka4 = GetCellText(ws, "E38")
            };
        }

        /// <summary>
        /// Column B is the invoice address and columns C–E are shipping addresses 1–3. Rows 19–25
        /// hold province, district, street, building, flat, postal code and phone, so shipping 2's
        /// postal code is D24, and a numeric 34000 there comes back as "34000".
        /// </summary>
        private AdresBilgileri GetAdresBilgileri(DevExpress.Spreadsheet.Worksheet ws)
        {
            return new AdresBilgileri
            {
                Fatura_Il = GetCellText(ws, "B19"),
                Fatura_Ilce = GetCellText(ws, "B20"),
                Fatura_Cadde_Sokak = GetCellText(ws, "B21"),
                Fatura_BinaNo = GetCellText(ws, "B22"),
                Fatura_DaireNo = GetCellText(ws, "B23"),
                Fatura_PostaKodu = GetCellText(ws, "B24"),
                Fatura_Telefon = GetCellText(ws, "B25"),

                Sevk1_Il = GetCellText(ws, "C19"),
                Sevk1_Ilce = GetCellText(ws, "C20"),
                Sevk1_Cadde_Sokak = GetCellText(ws, "C21"),
                Sevk1_BinaNo = GetCellText(ws, "C22"),
                Sevk1_DaireNo = GetCellText(ws, "C23"),
                Sevk1_PostaKodu = GetCellText(ws, "C24"),
                Sevk1_Telefon = GetCellText(ws, "C25"),

                Sevk2_Il = GetCellText(ws, "D19"),
                Sevk2_Ilce = GetCellText(ws, "D20"),
                Sevk2_Cadde_Sokak = GetCellText(ws, "D21"),
                Sevk2_BinaNo = GetCellText(ws, "D22"),
                Sevk2_DaireNo = GetCellText(ws, "D23"),
                Sevk2_PostaKodu = GetCellText(ws, "D24"),
                Sevk2_Telefon = GetCellText(ws, "D25"),

                Sevk3_Il = GetCellText(ws, "E19"),
                Sevk3_Ilce = GetCellText(ws, "E20"),
                Sevk3_Cadde_Sokak = GetCellText(ws, "E21"),
                Sevk3_BinaNo = GetCellText(ws, "E22"),
                Sevk3_DaireNo = GetCellText(ws, "E23"),
                Sevk3_PostaKodu = GetCellText(ws, "E24"),
                Sevk3_Telefon = GetCellText(ws, "E25")
            };
        }

        /// <summary>
        /// Rows 28–31 are the product, reconciliation, finance and shipping contacts, and columns
        /// B–E are e-mail, name, surname and phone; the finance contact's phone, for example, is
        /// E30.
        /// </summary>
        private IletişimBilgileri GetIletisimBilgileri(DevExpress.Spreadsheet.Worksheet ws)
        {
            return new IletişimBilgileri
            {
                UrunYetkilisi_Eposta = GetCellText(ws, "B28"),
                UrunYetkilisi_Adı = GetCellText(ws, "C28"),
                UrunYetkilisi_Soyadı = GetCellText(ws, "D28"),
                UrunYetkilisi_TelefonNo = GetCellText(ws, "E28"),
                MutabakatYetkilisi_Eposta = GetCellText(ws, "B29"),
                MutabakatYetkilisi_Adı = GetCellText(ws, "C29"),
                MutabakatYetkilisi_Soyadı = GetCellText(ws, "D29"),
                MutabakatYetkilisi_TelefonNo = GetCellText(ws, "E29"),
                MaliIslerYetkilisi_Eposta = GetCellText(ws, "B30"),
                MaliIslerYetkilisi_Adı = GetCellText(ws, "C30"),
                MaliIslerYetkilisi_Soyadı = GetCellText(ws, "D30"),
                MaliIslerYetkilisi_TelefonNo = GetCellText(ws, "E30"),
                SevkiyatYetkilisi_Eposta = GetCellText(ws, "B31"),
                SevkiyatYetkilisi_Adı = GetCellText(ws, "C31"),
                SevkiyatYetkilisi_Soyadı = GetCellText(ws, "D31"),
                SevkiyatYetkilisi_TelefonNo = GetCellText(ws, "E31")
            };
        }

        /// <summary>
        /// Import order: location check, text boxes cleared, file chosen, file loaded into an
        /// off-screen SpreadsheetControl, first worksheet read. The location selected in the combo,
        /// not the file, decides which layout is expected, and the B2 title must match it. The
        /// handler returns at the first failed check after showing one message.
        /// </summary>
        private void btnAddExcel_Click(object sender, EventArgs e)
        {
            if (!ValidationControl())
            {
                return;
            }

            // Done before the dialog, so cancelling it still leaves the text boxes blank.
            ClearTextBoxes();

            // Used only to parse the workbook; it is never added to the form.
            SpreadsheetControl spreadsheetControl = new SpreadsheetControl();
            var openFileDialog = new OpenFileDialog()
            {
                Filter = "Excel Dosyası(*.xlsx)|*.xlsx",
            };
            if (openFileDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            SharedForms.Loading.Description("Cari bilgileri yükleniyor...");

            spreadsheetControl.LoadDocument(openFileDialog.FileName);
            spreadsheetControl.Visible = false;

            // The label shows the file name as soon as it loads, before any content check, so it
            // also names a file that is then rejected.
            if (lytlblExcel.Control is LabelControl label)
            {
                label.Text = Path.GetFileName(openFileDialog.FileName);
            }

            // Only the first sheet is read; any further sheets are ignored.
            var ws = spreadsheetControl.Document.Worksheets[0];


            // The B2 title is trimmed and upper-cased with invariant rules before the substring
            // checks below; a B2 with no text yields null and fails them.
            var typeText = GetCellText(ws, "B7");
            var containsFormTitle = ws["B2"].Value.TextValue?.Trim().ToUpperInvariant();

            // B7 is read for both layouts: domestic forms hold the taxpayer type there and foreign
            // forms the company name, so an empty B7 stops either import.
            if (typeText == null)
            {
                _tl.ShowErrorMessage(this, Text, "Mukkellefiyet türü alanı boş olamaz.");
                return;
            }

            if (comboBoxCurrentLoc.SelectedItem is CurrentLocationTypeEnum.Yurtici)
            {
                if (containsFormTitle == null || !containsFormTitle.Contains("YURTİÇİ CARİ FİRMA"))
                {
                    _tl.ShowErrorMessage(this, Text, "LÜTFEN YURTİÇİ CARİ FİRMA BİLGİ FORMU FORMATINI SEÇİNİZ");
                    return;
                }

                // typeText is matched as read, case-sensitive; if it contains neither "GERÇEK
                // KİŞİ" nor "TÜZEL KİŞİ", this branch ends without a message and the text boxes
                // stay cleared.
                if (typeText.Contains("GERÇEK KİŞİ"))
                {
                    // Required for a real person: B8 ID, B11 name, D11 surname, B12 e-mail, the
                    // invoice (B) and first shipping (C) address columns, every contact cell in
                    // rows 28–31, and bank 1 only (B34–B38). Shipping 2–3 and banks 2–4 may stay
                    // empty.
                    var cellsToCheck = new[]
                    {
                        "B8", "D11", "B11", "B12",
                        "B19", "B20", "B21", "B22", "B23", "B24", "B25",
                        "B28", "B29", "B30", "B31",
                        "B34", "B35", "B36", "B37", "B38",
                        "C19", "C20", "C21", "C22", "C23", "C24", "C25",
                        "C28", "C29", "C30", "C31",
                        "D28", "D29", "D30", "D31",
                        "E28", "E29", "E30", "E31"
                    };

                    if (!EmptyValidation(ws, cellsToCheck, Text))
                    {
                        return;
                    }

                    // B8 goes through GetCellText, so an ID stored as a number comes back as plain
                    // digits with no separators or decimals.
                    var ycAdd = new YurticiCariAdd
                    {
                        MukellefiyetTuru = typeText,
                        TCNo = GetCellText(ws, "B8"),
                        Adı = GetCellText(ws, "B11"),
                        Soyadı = GetCellText(ws, "D11"),
                        EPosta = GetCellText(ws, "B12"),
                        _AdresBilgileri = GetAdresBilgileri(ws),
                        _IletişimBilgileri = GetIletisimBilgileri(ws),
                        _BankaBilgileri = GetBankaBilgileri(ws)
                    };

                    FillTextBoxesAndSetVisibility(ycAdd, true);
                }
                else if (typeText.Contains("TÜZEL KİŞİ"))
                {
                    // Required for a legal person: B9 tax office, B10 firm title and B12 e-mail,
                    // plus the same address, contact and bank-1 cells as above. The trade
                    // registry, MERSIS and registered e-mail cells B14–B16 are read below but may
                    // be empty.
                    var cellsToCheck = new[]
                    {
                        "B9", "B10", "B12", "B19", "B20", "B21", "B22", "B23", "B24", "B25", "B28", "B29", "B30", "B31",
                        "B34", "B35", "B36", "B37", "B38",
                        "C19", "C20", "C21", "C22", "C23", "C24", "C25", "C28", "C29", "C30", "C31",
                        "D28", "D29", "D30", "D31", "E28", "E29", "E30", "E31"
                    };

                    if (!EmptyValidation(ws, cellsToCheck, Text))
                    {
                        return;
                    }

                    var ycAdd = new YurticiCariAdd()
                    {
                        MukellefiyetTuru = typeText,
                        VergiDairesi = GetCellText(ws, "B9"),
                        FirmaUnvan = GetCellText(ws, "B10"),
                        EPosta = GetCellText(ws, "B12"),
                        TicaretSicilNo = GetCellText(ws, "B14"),
                        MersisNo = GetCellText(ws, "B15"),
                        KayitliEposta = GetCellText(ws, "B16"),
                        _AdresBilgileri = GetAdresBilgileri(ws),
                        _IletişimBilgileri = GetIletisimBilgileri(ws),
                        _BankaBilgileri = GetBankaBilgileri(ws)
                    };
                    FillTextBoxesAndSetVisibility(ycAdd, false);
                }
            }

            // Foreign layout: company data is in B7–B10, two contacts in rows 14–15 and seven bank
            // rows in 19–25. No empty-cell check runs here; only the title check guards it.
            if (comboBoxCurrentLoc.SelectedItem is CurrentLocationTypeEnum.Yurtdisi)
            {
                if (containsFormTitle == null || !containsFormTitle.Contains("FOREIGN CURRENT COMPANY"))
                {
                    _tl.ShowErrorMessage(this, Text, "LÜTFEN YURTDIŞI CARİ FİRMA BİLGİ FORMU FORMATINI SEÇİNİZ");
                    return;
                }

                CompanyInfo info = new CompanyInfo()
                {
                    CompanyName = GetCellText(ws, "B7"),
                    Country = GetCellText(ws, "B8"),
                    Address = GetCellText(ws, "B9"),
                    EmailAddress = GetCellText(ws, "B10")
                };

                // Rows 14 and 15, with columns B–E as e-mail, name, surname and phone, like the
                // domestic contact table.
                ContactInfo info1 = new ContactInfo
                {
                    ProductRepresentative_EMail = GetCellText(ws, "B14"),
                    ProductRepresentative_Name = GetCellText(ws, "C14"),
                    ProductRepresentative_Surname = GetCellText(ws, "D14"),
                    ProductRepresentative_Phone = GetCellText(ws, "E14"),
                    AccountReconciliationOfficer_EMail = GetCellText(ws, "B15"),
                    AccountReconciliationOfficer_Name = GetCellText(ws, "C15"),
                    AccountReconciliationOfficer_Surname = GetCellText(ws, "D15"),
                    AccountReconciliationOfficer_Phone = GetCellText(ws, "E15"),
                };
                // Suffixes _EMail, _Name, _Surname and _Phone stand for columns B, C, D and E of
                // rows 19–25; for example, SwiftId_Name is read from C22.
                BankInfo info2 = new BankInfo
                {
                    AccountHolder_EMail = GetCellText(ws, "B19"),
                    AccountHolder_Name = GetCellText(ws, "C19"),
                    AccountHolder_Surname = GetCellText(ws, "D19"),
                    AccountHolder_Phone = GetCellText(ws, "E19"),
                    AccountNumber_EMail = GetCellText(ws, "B20"),
                    AccountNumber_Name = GetCellText(ws, "C20"),
                    AccountNumber_Surname = GetCellText(ws, "D20"),
                    AccountNumber_Phone = GetCellText(ws, "E20"),
                    Currency_EMail = GetCellText(ws, "B21"),
                    Currency_Name = GetCellText(ws, "C21"),
                    Currency_Surname = GetCellText(ws, "D21"),
                    Currency_Phone = GetCellText(ws, "E21"),
                    SwiftId_EMail = GetCellText(ws, "B22"),
                    SwiftId_Name = GetCellText(ws, "C22"),
                    SwiftId_Surname = GetCellText(ws, "D22"),
                    SwiftId_Phone = GetCellText(ws, "E22"),
                    BankName_EMail = GetCellText(ws, "B23"),
                    BankName_Name = GetCellText(ws, "C23"),
                    BankName_Surname = GetCellText(ws, "D23"),
                    BankName_Phone = GetCellText(ws, "E23"),
                    BankCountry_EMail = GetCellText(ws, "B24"),
                    BankCountry_Name = GetCellText(ws, "C24"),
                    BankCountry_Surname = GetCellText(ws, "D24"),
                    BankCountry_Phone = GetCellText(ws, "E24"),
                    BankAddress_EMail = GetCellText(ws, "B25"),
                    BankAddress_Name = GetCellText(ws, "C25"),
                    BankAddress_Surname = GetCellText(ws, "D25"),
                    BankAddress_Phone = GetCellText(ws, "E25")
                };

                // Only the company name is shown, since the foreign layout keeps just the firm
                // title box.
                txtFirmaUnvan.Text = info.CompanyName;
            }
        }

        /// <summary>
        /// Returns false at the first blank cell in cellAddresses after one error message under
        /// formTitle, and true when all are filled. A cell counts as filled if its trimmed text is
        /// non-empty or its numeric value is non-zero.
        /// </summary>
        private bool EmptyValidation(DevExpress.Spreadsheet.Worksheet ws, string[] cellAddresses, string formTitle)
        {
            var errEmpty = "FORMATI KONTROL EDİNİZ. BOŞ ALANLARI DOLDURUNUZ.";

            foreach (var cellRef in cellAddresses)
            {
                var cRange = ws[cellRef];
                // ws[cellRef] is a range; [0, 0] takes its top-left cell, which for a single
                // address such as "B8" is the cell itself.
                var cell = cRange[0, 0];

                string raw = cell.Value.TextValue?.Trim();

                if (string.IsNullOrEmpty(raw))
                {
                    // Numeric fallback: a cell holding 5321234567 becomes "5321234567" and passes,
                    // but a cell holding 0 is treated as empty.
                    double d = cell.Value.NumericValue;
                    if (d != 0)
                    {
                        raw = d.ToString("0");
                    }
                }

                if (string.IsNullOrEmpty(raw))
                {
                    _tl.ShowErrorMessage(this, formTitle, errEmpty);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Numbers are formatted with "0", so 12.6 becomes "13" and 34000 stays "34000". Text is
        /// trimmed, and an empty cell gives null, which the B7 check relies on.
        /// </summary>
        private string GetCellText(DevExpress.Spreadsheet.Worksheet ws, string address)
        {
            var cell = ws.Cells[address];
            if (cell.Value.IsNumeric)
                return cell.Value.NumericValue.ToString("0");
            else
                return cell.Value.TextValue?.Trim();
        }

        /// <summary>
        /// Switches the layout for the chosen location and clears the text boxes so data imported
        /// under the other layout does not linger. Paths already in _pdfFile and the attachment
        /// labels are kept, and a selection matching neither enum value changes nothing.
        /// </summary>
        private void comboBoxCurrrentLoc_SelectedIndexChanged(object sender, EventArgs e)
        {
            var selected = comboBoxCurrentLoc.SelectedItem;
            if (selected is CurrentLocationTypeEnum.Yurtici)
            {
                SetYurtIciVisibility();
                ClearTextBoxes();
            }

            if (selected is CurrentLocationTypeEnum.Yurtdisi)
            {
                SetYurtDisiVisibility();
                ClearTextBoxes();
            }
        }

        private void comboBoxCurrentType_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void comboBoxCurrencyType_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        //PDF
        private void btnAddProforma_Click(object sender, EventArgs e)
        {
            // The lambda is the setter SetPdfFile calls with the chosen path, and the label row
            // passed is the one beside this button; each new document needs its own property,
            // button and label row kept in step.
            SetPdfFile("Proforma", x => _pdfFile.ProformaPdfPath = x, lytItemlblProforma);
        }

        private void btnAddFirmaKayitBel_Click(object sender, EventArgs e)
        {
            SetPdfFile("Firma Kayıt Belgesi", x => _pdfFile.FirmaKayitBelPdfPath = x, lytItemlblFirmaKayitBel);
        }

        private void btnAddVergiLevhasi_Click(object sender, EventArgs e)
        {
            SetPdfFile("Vergi Levhası", x => _pdfFile.VergiLevhasiPdfPath = x, lytItemlblVergiLevhasi);
        }

        private void btnAddImzaBey_Click(object sender, EventArgs e)
        {
            SetPdfFile("İmza Beyannamesi", x => _pdfFile.ImzaBeyannamesiPdfPath = x, lytItemlblImzaBey);
        }

        private void btnAddTicSicilGaz_Click(object sender, EventArgs e)
        {
            SetPdfFile("Ticaret Sicil Gazetesi", x => _pdfFile.TicaretSicilGazetesiPdfPath = x, lytItemlblTicSicilGaz);
        }

        private void btnAddKimlikFoto_Click(object sender, EventArgs e)
        {
            SetPdfFile("Kimlik Fotoğrafı", x => _pdfFile.KimlikFotoPdfPath = x, lytItemlblKimlikFoto);
        }

        private void btnAddFirmaSonDonBey_Click(object sender, EventArgs e)
        {
            // This is the path that save wraps in the single-entry Beyyaname list.
            SetPdfFile("Firma Son Dönem Beyannamesi", x => _pdfFile.FirmaSonDonemBeyannamesiPdfPath = x,
                lytItemlblFirmaSonDonBey);
        }

        private void btnAddImzaSirkule_Click(object sender, EventArgs e)
        {
            SetPdfFile("İmza Sirküleri", x => _pdfFile.ImzaSirkulePdfPath = x, lytItemlblImzaSirkule);
        }

        private void btnAddFaliyetBel_Click(object sender, EventArgs e)
        {
            SetPdfFile("Faaliyet Belgesi", x => _pdfFile.FaaliyetBelgesiPdfPath = x, lytItemlblFaliyetBel);
        }

        /// <summary>
        /// Row model whose DisplayName attributes give each property a Turkish caption; the
        /// negative Display Order places Id ahead of the rest.
        /// </summary>
        private class CurrentViewModel
        {
            [DisplayName("Kayıt ID")]
            [Display(Order = -1)]
            public int Id { get; set; }

            [DisplayName("Kod")]
            public string Code { get; set; }

            [DisplayName("Cari Unvan")]
            public string Name { get; set; }

            [DisplayName("Cari Tipi")]
            public int CustomerType { get; set; }

            [DisplayName("Müşteri Tipi")]
            public int CompanyType { get; set; }

            [DisplayName("Cari Konum")]
            public CurrentLocationTypeEnum CustomerLocationType { get; set; }

            [DisplayName("Cari Konum Detayı")]
            public string CustomerLocationTypeDetail { get; set; }

            [DisplayName("Son Proje Tarihi")]
            public DateTime LastProjectDate { get; set; }

            [DisplayName("Toplam Proje Sayısı")]
            public int TotalProjectCount { get; set; }

            [DisplayName("Tedarikçi Puan")]
            public double SupplierPoint { get; set; }
        }

        /// <summary>
        /// Company block of the foreign form, read from B7–B10.
        /// </summary>
        public class CompanyInfo
        {
            public string CompanyName { get; set; }
            public string Country { get; set; }
            public string Address { get; set; }
            public string EmailAddress { get; set; }
        }

        /// <summary>
        /// Two contact rows of the foreign form, rows 14 and 15.
        /// </summary>
        public class ContactInfo
        {
            public string ProductRepresentative_EMail { get; set; }
            public string ProductRepresentative_Name { get; set; }
            public string ProductRepresentative_Surname { get; set; }
            public string ProductRepresentative_Phone { get; set; }

            public string AccountReconciliationOfficer_EMail { get; set; }
            public string AccountReconciliationOfficer_Name { get; set; }
            public string AccountReconciliationOfficer_Surname { get; set; }
            public string AccountReconciliationOfficer_Phone { get; set; }
        }

        /// <summary>
        /// Bank block of the foreign form; each property is one cell of rows 19–25 by columns B–E.
        /// </summary>
        public class BankInfo
        {
            public string AccountHolder_EMail { get; set; }
            public string AccountHolder_Name { get; set; }
            public string AccountHolder_Surname { get; set; }
            public string AccountHolder_Phone { get; set; }

            public string AccountNumber_EMail { get; set; }
            public string AccountNumber_Name { get; set; }
            public string AccountNumber_Surname { get; set; }
            public string AccountNumber_Phone { get; set; }

            public string Currency_EMail { get; set; }
            public string Currency_Name { get; set; }
            public string Currency_Surname { get; set; }
            public string Currency_Phone { get; set; }

            public string SwiftId_EMail { get; set; }
            public string SwiftId_Name { get; set; }
            public string SwiftId_Surname { get; set; }
            public string SwiftId_Phone { get; set; }

            public string BankName_EMail { get; set; }
            public string BankName_Name { get; set; }
            public string BankName_Surname { get; set; }
            public string BankName_Phone { get; set; }

            public string BankCountry_EMail { get; set; }
            public string BankCountry_Name { get; set; }
            public string BankCountry_Surname { get; set; }
            public string BankCountry_Phone { get; set; }

            public string BankAddress_EMail { get; set; }
            public string BankAddress_Name { get; set; }
            public string BankAddress_Surname { get; set; }
            public string BankAddress_Phone { get; set; }
        }

        /// <summary>
        /// Domestic import result. Real-person imports fill TCNo, Adı and Soyadı, and legal-person
        /// imports fill VergiDairesi, FirmaUnvan, TicaretSicilNo, MersisNo and KayitliEposta. Both
        /// fill MukellefiyetTuru, EPosta and the three blocks; DovizCinsi is not set by the import.
        /// </summary>
        public class YurticiCariAdd
        {
            public string MukellefiyetTuru { get; set; }
            public string TCNo { get; set; }
            public string VergiDairesi { get; set; }
            public string FirmaUnvan { get; set; }
            public string Adı { get; set; }
            public string Soyadı { get; set; }
            public string DovizCinsi { get; set; }
            public string EPosta { get; set; }
            public string TicaretSicilNo { get; set; }
            public string MersisNo { get; set; }
            public string KayitliEposta { get; set; }

            public AdresBilgileri _AdresBilgileri { get; set; }
            public IletişimBilgileri _IletişimBilgileri { get; set; }
            public BankaBilgileri _BankaBilgileri { get; set; }
        }

        /// <summary>
        /// Four addresses filled by GetAdresBilgileri: Fatura is column B and Sevk1–3 are columns
        /// C–E.
        /// </summary>
        public class AdresBilgileri
        {
            public string Fatura_Il { get; set; }
            public string Fatura_Ilce { get; set; }
            public string Fatura_Cadde_Sokak { get; set; }
            public string Fatura_BinaNo { get; set; }
            public string Fatura_DaireNo { get; set; }
            public string Fatura_PostaKodu { get; set; }
            public string Fatura_Telefon { get; set; }

            public string Sevk1_Il { get; set; }
            public string Sevk1_Ilce { get; set; }
            public string Sevk1_Cadde_Sokak { get; set; }
            public string Sevk1_BinaNo { get; set; }
            public string Sevk1_DaireNo { get; set; }
            public string Sevk1_PostaKodu { get; set; }
            public string Sevk1_Telefon { get; set; }

            public string Sevk2_Il { get; set; }
            public string Sevk2_Ilce { get; set; }
            public string Sevk2_Cadde_Sokak { get; set; }
            public string Sevk2_BinaNo { get; set; }
            public string Sevk2_DaireNo { get; set; }
            public string Sevk2_PostaKodu { get; set; }
            public string Sevk2_Telefon { get; set; }

            public string Sevk3_Il { get; set; }
            public string Sevk3_Ilce { get; set; }
            public string Sevk3_Cadde_Sokak { get; set; }
            public string Sevk3_BinaNo { get; set; }
            public string Sevk3_DaireNo { get; set; }
            public string Sevk3_PostaKodu { get; set; }
            public string Sevk3_Telefon { get; set; }
        }

        /// <summary>
        /// Four contacts filled by GetIletisimBilgileri from rows 28–31.
        /// </summary>
        public class IletişimBilgileri
        {
            public string UrunYetkilisi_Eposta { get; set; }
            public string UrunYetkilisi_Adı { get; set; }
            public string UrunYetkilisi_Soyadı { get; set; }
            public string UrunYetkilisi_TelefonNo { get; set; }

            public string MutabakatYetkilisi_Eposta { get; set; }
            public string MutabakatYetkilisi_Adı { get; set; }
            public string MutabakatYetkilisi_Soyadı { get; set; }
            public string MutabakatYetkilisi_TelefonNo { get; set; }

            public string MaliIslerYetkilisi_Eposta { get; set; }
            public string MaliIslerYetkilisi_Adı { get; set; }
            public string MaliIslerYetkilisi_Soyadı { get; set; }
            public string MaliIslerYetkilisi_TelefonNo { get; set; }

            public string SevkiyatYetkilisi_Eposta { get; set; }
            public string SevkiyatYetkilisi_Adı { get; set; }
            public string SevkiyatYetkilisi_Soyadı { get; set; }
            public string SevkiyatYetkilisi_TelefonNo { get; set; }
        }

        /// <summary>
        /// Filled by GetBankaBilgileri; Banka1–4 are columns B–E.
        /// </summary>
        public class BankaBilgileri
        {
            public string HesapSahibiUnvani_Banka1 { get; set; }
            public string HesapSahibiUnvani_Banka2 { get; set; }
            public string HesapSahibiUnvani_Banka3 { get; set; }
            public string HesapSahibiUnvani_Banka4 { get; set; }
            public string Iban_Banka1 { get; set; }
            public string Iban_Banka2 { get; set; }
            public string Iban_Banka3 { get; set; }
            public string Iban_Banka4 { get; set; }

            public string DovizCinsi_Banka1 { get; set; }
            public string DovizCinsi_Banka2 { get; set; }
            public string DovizCinsi_Banka3 { get; set; }
            public string DovizCinsi_Banka4 { get; set; }

            public string BankaAdi_Banka1 { get; set; }
            public string BankaAdi_Banka2 { get; set; }
            public string BankaAdi_Banka3 { get; set; }
            public string BankaAdi_Banka4 { get; set; }

            public string BankaSubeAdi_Banka1 { get; set; }
            public string BankaSubeAdi_Banka2 { get; set; }
            public string BankaSubeAdi_Banka3 { get; set; }
            public string BankaSubeAdi_Banka4 { get; set; }
        }

        /// <summary>
        /// Full paths from the file dialog, one per document button, null until chosen.
        /// </summary>
        public class CurrentPdfFilePaths
        {
            public string ProformaPdfPath { get; set; }
            public string FirmaKayitBelPdfPath { get; set; }
            public string VergiLevhasiPdfPath { get; set; }
            public string ImzaBeyannamesiPdfPath { get; set; }
            public string TicaretSicilGazetesiPdfPath { get; set; }
            public string KimlikFotoPdfPath { get; set; }
            public string FirmaSonDonemBeyannamesiPdfPath { get; set; }
            public string ImzaSirkulePdfPath { get; set; }
            public string FaaliyetBelgesiPdfPath { get; set; }
        }

        /// <summary>
        /// Listed in the currency combo; 1 and 2 are the underlying int values.
        /// </summary>
        public enum CurrencyTypeEnum : int
        {
            TL = 1,
            Dolar = 2
        }

        /// <summary>
        /// The import and visibility code branch on exactly these two members, so a third value
        /// would appear in the combo but match neither branch.
        /// </summary>
        public enum CurrentLocationTypeEnum : int
        {
            [Display(Name = "Yurtiçi")] Yurtici = 1,
            [Display(Name = "Yurtdışı")] Yurtdisi = 2
        }

        /// <summary>
        /// Listed in the type combo; its change handler does nothing, so the choice matters only
        /// once it is saved.
        /// </summary>
        public enum CurrentTypeEnum : int
        {
            [Display(Name = "Müşteri")] Musteri = 1,
            [Display(Name = "Tedarikçi")] Tedarikci = 2
        }

        /// <summary>
        /// Listed in the maturity combo, which is filled and shown only for domestic cards.
        /// </summary>
        public enum MaturityInfoEnum : int
        {
            Yok = 1,
            Yedi = 2,
            Onbeş = 3
        }
    }
}
