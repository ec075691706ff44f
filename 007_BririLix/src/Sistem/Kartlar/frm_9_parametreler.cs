/*
 * Lets a user pick a menu number, list that menu's parameters and edit each parameter's default
 * value and per-user overrides. Choosing a menu, either through the picker button or by pressing
 * Enter in txtmenuno, calls ParametreleriGetir, replaces _dtparams and then runs
 * gvparametreler_FocusedRowChanged by hand. That handler empties the value lists, shows the one
 * typed value column and in-cell editor that suit the focused parameter, and reloads the default
 * row and one row per user through ParametreOku. The save and delete buttons send those same
 * lists, the focused parameter and the menu number back through mdl. A second panel collects a
 * due-date list for KrediBsmvInsert, and three buttons open other forms.
 */
using AutoUpdaterDotNET;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraPrinting.Preview;
using DevExpress.XtraReports.UI;
using Newtonsoft.Json;
using MideBex;
using BririLix.SharedForms;
using BririLix.Sistem.Operasyonlar;
using BririLix.UserControl;
using ZallaNix.Sistem.Kartlar;
using ZallaNix.SatisYonetimi.Operasyonlar;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Transactions;
using System.Windows.Forms;
using ReelClassLibrary;
using Oturum = TeldaRia.Utilities.Oturum;

namespace BririLix.Sistem.Kartlar
{
    public partial class frm_9_parametreler : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Değişkenler
        /// <summary>
        /// Parameter model that serves every load, save and delete on this form; the constructor
        /// builds it from the current session.
        /// </summary>
        mdl_9_parametreler mdl;
        Tools tl = new Tools();
        /// <summary>
        /// Menu model, used only to fetch the menu list shown in the menu-number picker.
        /// </summary>
        ZallaNix.Sistem.Kartlar.mdl_3_kullanicimenuleri mdlmenu;
        /// <summary>
        /// One editor instance of each kind is shared by all three value grids, so assigning it to
        /// a column in one grid gives the same object to the others. Changing one, such as
        /// rebuilding _combo's items, changes it everywhere at once.
        /// </summary>
        readonly RepositoryItemButtonEdit _buttonedit = new RepositoryItemButtonEdit();
        readonly RepositoryItemTextEdit _textedit = new RepositoryItemTextEdit();
        readonly RepositoryItemCalcEdit _calcedit = new RepositoryItemCalcEdit();
        readonly RepositoryItemComboBox _combo = new RepositoryItemComboBox();
        readonly RepositoryItemDateEdit _dateedit = new RepositoryItemDateEdit();
        readonly RepositoryItemCheckEdit _chkedit = new RepositoryItemCheckEdit();

        /// <summary>
        /// Holds the ipucu of the last focused parameter whose edit type was ButtonEdit.
        /// _buttonedit_ButtonClick sends it to Listele. Focusing a parameter of another type leaves
        /// it unchanged.
        /// </summary>
        string sorgu = "";
        /// <summary>
        /// The three value lists are bound as grid data sources in the constructor. Code empties
        /// them in place with Clear, so the grids stay bound to the same objects. _dtvars holds at
        /// most the single default row built in gvparametreler_FocusedRowChanged.
        /// </summary>
        List<mdl_9_parametreler.ParametreDegerleri> _dtvars = new List<mdl_9_parametreler.ParametreDegerleri>();
        List<mdl_9_parametreler.ParametreDegerleri> _dtgrup = new List<mdl_9_parametreler.ParametreDegerleri>();
        List<mdl_9_parametreler.ParametreDegerleri> _dtkull = new List<mdl_9_parametreler.ParametreDegerleri>();
        /// <summary>
        /// Replaced by a new deserialized list whenever a menu is loaded, so each replacement is
        /// followed by rebinding gcparametreler.
        /// </summary>
        List<mdl_9_parametreler.PARAMETRELER> _dtparams = new List<mdl_9_parametreler.PARAMETRELER>();
        /// <summary>
        /// Due-date rows typed into gridControlVadeListesi; button1 adds rows and btnBsmvInsert
        /// sends the whole list.
        /// </summary>
        private List<mdl_223_faturavadedegistir.VadeTutar> _vadeListesi;
        #endregion
        #region Load&CTOR
        /// <summary>
        /// The order of the constructor matters: InitializeComponent has to run first so the grid
        /// controls exist before their DataSource is set.
        /// </summary>
        public frm_9_parametreler()
        {
            InitializeComponent();
            mdl = new mdl_9_parametreler(Oturum.o, Oturum.o.session);
            mdlmenu = new mdl_3_kullanicimenuleri(Oturum.o, Oturum.o.session);
            gcparametreler.DataSource = _dtparams;
            gcvarsayilan.DataSource = _dtvars;
            gcgruplar.DataSource = _dtgrup;
            gckullanicilar.DataSource = _dtkull;
            // Subscribed once for the shared editor. It fires for whichever grid cell's editor
            // button is pressed, and the sender is that cell's ButtonEdit.
            _buttonedit.ButtonClick += _buttonedit_ButtonClick;

            _vadeListesi = new List<mdl_223_faturavadedegistir.VadeTutar>();
            gridControlVadeListesi.DataSource = _vadeListesi;
            // PopulateColumns on the still-empty list builds the grid's columns from the
            // properties of VadeTutar.
            gridViewVadeListesi.PopulateColumns();
        }
        #endregion
        #region üst panel
        /// <summary>
        /// Reads the cell editor's current text as a search term and runs it with sorgu through
        /// Listele. It shows the resulting table in the F10 picker and, if the user selects a row,
        /// writes that row's modul_id value back into the cell editor. The value reaches the bound
        /// row only when the grid posts the editor, for example through PostEditor in the save
        /// handlers.
        /// </summary>
        private void _buttonedit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            //parametrenin bağlı olduğu listeiçin butona tıklanrsa o listeyi getir
            try
            {
                Loading.Show(Oturum.o, this);
                DefaultReturn _dt = mdl.Listele(sorgu, (sender as ButtonEdit).Text);
                if (!_dt.Basarili)
                {
                    Loading.Close();
                    // Enabled is set to false only while the message box is shown and is set back
                    // to true straight after it.
                    Enabled = false;
                    tl.MesajGoster(Text, _dt.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                DataTable xdt = JsonConvert.DeserializeObject<DataTable>(_dt.Sonuc);
                UserControl.F10 control = new UserControl.F10(xdt, Size, Location);
                // The loading indicator is closed before ShowDialog blocks, so it is not left open
                // while the picker waits for the user.
                Loading.Close();
                control.ShowDialog();
                if (control.selected)
                {
                    (sender as ButtonEdit).Text = control.GetValue(enumarations.F10Returns.modul_id).getstring();
                }
                control.Dispose();
            }
            catch (Exception ex)
            {
                Enabled = true;
                Loading.Close();
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Shows the master module list in the picker. On a selection it puts the chosen modul_id
        /// into txtmenuno and loads that menu's parameters. The form stays disabled while the modal
        /// picker is open.
        /// </summary>
        private void txtmenuno_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                Loading.Show(this.Size, this.Location);
                DefaultReturn _dt = mdlmenu.MasterModul();
                if (!_dt.Basarili)
                {
                    Loading.Close();
                    tl.MesajGoster(Text, _dt.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                DataTable xdt = JsonConvert.DeserializeObject<DataTable>(_dt.Sonuc);
                UserControl.F10 control = new UserControl.F10(xdt, Size, Location);
                Loading.Close();
                Enabled = false;
                control.ShowDialog();
                if (control.selected)
                {
                    txtmenuno.Text = control.GetValue(enumarations.F10Returns.modul_id).getstring();
                    //menu noya ait parametreleri getir
                    _dt = mdl.ParametreleriGetir(txtmenuno.Text.Tamsayi());
                    if (!_dt.Basarili)
                    {
                        Loading.Close();
                        tl.MesajGoster(Text, _dt.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    // Clear empties the old list, which the grid still shows, and then a new
                    // deserialized list takes its place. That new list is bound again on the next
                    // line, because the grid would otherwise keep pointing at the old, now empty,
                    // object.
                    _dtparams.Clear();
                    _dtparams = JsonConvert.DeserializeObject<List<mdl_9_parametreler.PARAMETRELER>>(_dt.Sonuc);
                    gcparametreler.DataSource = _dtparams;
                    gvparametreler.RefreshData();
                    // The handler is called directly with null arguments because it reads neither
                    // sender nor e. Calling it refreshes the lower grids for whichever row is
                    // focused after the reload.
                    gvparametreler_FocusedRowChanged(null, null);
                }
                control.Dispose();
                Enabled = true;
            }
            catch (Exception ex)
            {
                Enabled = true;
                Loading.Close();
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion
        /// <summary>
        /// Rebuilds the lower grids for the focused parameter. It clears all three lists, sets
        /// which value column is visible and which editor each grid uses, and then loads the
        /// default row and the per-user rows. It returns early, with everything cleared, when no
        /// parameter row is focused, for example when the list is empty.
        /// </summary>
        private void gvparametreler_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            _dtgrup.Clear();
            _dtvars.Clear();
            _dtkull.Clear();
            gvvarsayilan.RefreshData();
            gvgruplar.RefreshData();
            gvkullanicilar.RefreshData();
            if (gvparametreler.FocusedRowHandle < 0)
                return;
            // Finds the PARAMETRELER entry whose no equals the focused row's "no" cell. The same
            // lookup is repeated in each save and delete handler.
            var parametretip = _dtparams.Where(x => x.no == gvparametreler.GetRowCellValue(gvparametreler.FocusedRowHandle, gvparametreler.Columns["no"]).Tamsayi()).FirstOrDefault();
            // In every case handled here, exactly one of the five typed value columns is visible,
            // and the same choice is applied to the default, group and user grids.
            switch (parametretip.parametretipi)
            {
                case enumarations.Paramtypes.date:
                    gvvarsayilan.Columns["intvalue"].Visible = false;
                    gvvarsayilan.Columns["stringvalue"].Visible = false;
                    gvvarsayilan.Columns["datetimevalue"].Visible = true;
                    gvvarsayilan.Columns["boolvalue"].Visible = false;
                    gvvarsayilan.Columns["decimalvalue"].Visible = false;

                    gvgruplar.Columns["intvalue"].Visible = false;
                    gvgruplar.Columns["stringvalue"].Visible = false;
                    gvgruplar.Columns["datetimevalue"].Visible = true;
                    gvgruplar.Columns["boolvalue"].Visible = false;
                    gvgruplar.Columns["decimalvalue"].Visible = false;

                    gvkullanicilar.Columns["intvalue"].Visible = false;
                    gvkullanicilar.Columns["stringvalue"].Visible = false;
                    gvkullanicilar.Columns["datetimevalue"].Visible = true;
                    gvkullanicilar.Columns["boolvalue"].Visible = false;
                    gvkullanicilar.Columns["decimalvalue"].Visible = false;
                    break;
                case enumarations.Paramtypes.decimals:
                    gvvarsayilan.Columns["intvalue"].Visible = false;
                    gvvarsayilan.Columns["stringvalue"].Visible = false;
                    gvvarsayilan.Columns["datetimevalue"].Visible = false;
                    gvvarsayilan.Columns["boolvalue"].Visible = false;
                    gvvarsayilan.Columns["decimalvalue"].Visible = true;

                    gvgruplar.Columns["intvalue"].Visible = false;
                    gvgruplar.Columns["stringvalue"].Visible = false;
                    gvgruplar.Columns["datetimevalue"].Visible = false;
                    gvgruplar.Columns["boolvalue"].Visible = false;
                    gvgruplar.Columns["decimalvalue"].Visible = true;

                    gvkullanicilar.Columns["intvalue"].Visible = false;
                    gvkullanicilar.Columns["stringvalue"].Visible = false;
                    gvkullanicilar.Columns["datetimevalue"].Visible = false;
                    gvkullanicilar.Columns["boolvalue"].Visible = false;
                    gvkullanicilar.Columns["decimalvalue"].Visible = true;
                    break;
                case enumarations.Paramtypes.strings:
                    gvvarsayilan.Columns["intvalue"].Visible = false;
                    gvvarsayilan.Columns["stringvalue"].Visible = true;
                    gvvarsayilan.Columns["datetimevalue"].Visible = false;
                    gvvarsayilan.Columns["boolvalue"].Visible = false;
                    gvvarsayilan.Columns["decimalvalue"].Visible = false;

                    gvgruplar.Columns["intvalue"].Visible = false;
                    gvgruplar.Columns["stringvalue"].Visible = true;
                    gvgruplar.Columns["datetimevalue"].Visible = false;
                    gvgruplar.Columns["boolvalue"].Visible = false;
                    gvgruplar.Columns["decimalvalue"].Visible = false;

                    gvkullanicilar.Columns["intvalue"].Visible = false;
                    gvkullanicilar.Columns["stringvalue"].Visible = true;
                    gvkullanicilar.Columns["datetimevalue"].Visible = false;
                    gvkullanicilar.Columns["boolvalue"].Visible = false;
                    gvkullanicilar.Columns["decimalvalue"].Visible = false;
                    break;
                case enumarations.Paramtypes.integers:
                    // An integer parameter edited through ButtonEdit or ComboBox is shown in
                    // stringvalue, because the loading code below turns its intvalue into text for
                    // those two edit types. Other integer parameters show intvalue directly.
                    if (parametretip.edittype == enumarations.EditTypes.ButtonEdit || parametretip.edittype == enumarations.EditTypes.ComboBox)
                    {
                        gvvarsayilan.Columns["intvalue"].Visible = false;
                        gvvarsayilan.Columns["stringvalue"].Visible = true;
                        gvvarsayilan.Columns["datetimevalue"].Visible = false;
                        gvvarsayilan.Columns["boolvalue"].Visible = false;
                        gvvarsayilan.Columns["decimalvalue"].Visible = false;

                        gvgruplar.Columns["intvalue"].Visible = false;
                        gvgruplar.Columns["stringvalue"].Visible = true;
                        gvgruplar.Columns["datetimevalue"].Visible = false;
                        gvgruplar.Columns["boolvalue"].Visible = false;
                        gvgruplar.Columns["decimalvalue"].Visible = false;

                        gvkullanicilar.Columns["intvalue"].Visible = false;
                        gvkullanicilar.Columns["stringvalue"].Visible = true;
                        gvkullanicilar.Columns["datetimevalue"].Visible = false;
                        gvkullanicilar.Columns["boolvalue"].Visible = false;
                        gvkullanicilar.Columns["decimalvalue"].Visible = false;
                    }
                    else
                    {
                        gvvarsayilan.Columns["intvalue"].Visible = true;
                        gvvarsayilan.Columns["stringvalue"].Visible = false;
                        gvvarsayilan.Columns["datetimevalue"].Visible = false;
                        gvvarsayilan.Columns["boolvalue"].Visible = false;
                        gvvarsayilan.Columns["decimalvalue"].Visible = false;

                        gvgruplar.Columns["intvalue"].Visible = true;
                        gvgruplar.Columns["stringvalue"].Visible = false;
                        gvgruplar.Columns["datetimevalue"].Visible = false;
                        gvgruplar.Columns["boolvalue"].Visible = false;
                        gvgruplar.Columns["decimalvalue"].Visible = false;

                        gvkullanicilar.Columns["intvalue"].Visible = true;
                        gvkullanicilar.Columns["stringvalue"].Visible = false;
                        gvkullanicilar.Columns["datetimevalue"].Visible = false;
                        gvkullanicilar.Columns["boolvalue"].Visible = false;
                        gvkullanicilar.Columns["decimalvalue"].Visible = false;
                    }
                    break;
                case enumarations.Paramtypes.booleans:
                    gvvarsayilan.Columns["intvalue"].Visible = false;
                    gvvarsayilan.Columns["stringvalue"].Visible = false;
                    gvvarsayilan.Columns["datetimevalue"].Visible = false;
                    gvvarsayilan.Columns["boolvalue"].Visible = true;
                    gvvarsayilan.Columns["decimalvalue"].Visible = false;

                    gvgruplar.Columns["intvalue"].Visible = false;
                    gvgruplar.Columns["stringvalue"].Visible = false;
                    gvgruplar.Columns["datetimevalue"].Visible = false;
                    gvgruplar.Columns["boolvalue"].Visible = true;
                    gvgruplar.Columns["decimalvalue"].Visible = false;

                    gvkullanicilar.Columns["intvalue"].Visible = false;
                    gvkullanicilar.Columns["stringvalue"].Visible = false;
                    gvkullanicilar.Columns["datetimevalue"].Visible = false;
                    gvkullanicilar.Columns["boolvalue"].Visible = true;
                    gvkullanicilar.Columns["decimalvalue"].Visible = false;
                    break;
            }
            // Picks the in-cell editor from edittype. Only ButtonEdit and ComboBox read ipucu
            // here: ButtonEdit keeps it as the lookup query in sorgu, and ComboBox splits it into
            // the list of choices.
            switch (parametretip.edittype)
            {
                case enumarations.EditTypes.ButtonEdit:
                    gvvarsayilan.Columns["stringvalue"].ColumnEdit = _buttonedit;
                    gvgruplar.Columns["stringvalue"].ColumnEdit = _buttonedit;
                    gvkullanicilar.Columns["stringvalue"].ColumnEdit = _buttonedit;
                    sorgu = parametretip.ipucu;
                    break;
                case enumarations.EditTypes.TextBox:
                    gvvarsayilan.Columns["stringvalue"].ColumnEdit = _textedit;
                    gvgruplar.Columns["stringvalue"].ColumnEdit = _textedit;
                    gvkullanicilar.Columns["stringvalue"].ColumnEdit = _textedit;
                    break;
                case enumarations.EditTypes.ComboBox:
                    gvvarsayilan.Columns["stringvalue"].ColumnEdit = _combo;
                    gvgruplar.Columns["stringvalue"].ColumnEdit = _combo;
                    gvkullanicilar.Columns["stringvalue"].ColumnEdit = _combo;
                    // Items are cleared first because the combo is shared and reused, so choices
                    // from the previously focused parameter would otherwise remain. For example,
                    // ipucu "A;B;C" gives the items A, B and C in that order.
                    _combo.Items.Clear();
                    var Datas = parametretip.ipucu.Split(';');
                    foreach (var item in Datas)
                    {
                        _combo.Items.Add(item);
                    }
                    break;
                // A CalcEdit parameter gets the calculator editor on both numeric columns. Only
                // the one made visible above can actually be edited.
                case enumarations.EditTypes.CalcEdit:
                    gvvarsayilan.Columns["intvalue"].ColumnEdit = _calcedit;
                    gvgruplar.Columns["intvalue"].ColumnEdit = _calcedit;
                    gvkullanicilar.Columns["intvalue"].ColumnEdit = _calcedit;
                    gvvarsayilan.Columns["decimalvalue"].ColumnEdit = _calcedit;
                    gvgruplar.Columns["decimalvalue"].ColumnEdit = _calcedit;
                    gvkullanicilar.Columns["decimalvalue"].ColumnEdit = _calcedit;
                    break;
                case enumarations.EditTypes.CheckBox:
                    gvvarsayilan.Columns["boolvalue"].ColumnEdit = _chkedit;
                    gvgruplar.Columns["boolvalue"].ColumnEdit = _chkedit;
                    gvkullanicilar.Columns["boolvalue"].ColumnEdit = _chkedit;
                    break;
                case enumarations.EditTypes.DateEdit:
                    gvvarsayilan.Columns["datetimevalue"].ColumnEdit = _dateedit;
                    gvgruplar.Columns["datetimevalue"].ColumnEdit = _dateedit;
                    gvkullanicilar.Columns["datetimevalue"].ColumnEdit = _dateedit;
                    break;
            }
            //varsiayılanı getir
            _dtvars.Clear();
            // Reading with 0 for both the user and the following argument fetches the parameter's
            // default. The parameter number is cast to the ParametreNo enum that ParametreOku
            // takes.
            DefaultReturn _df = mdl.ParametreOku(txtmenuno.Text.Tamsayi(), 0, 0, (enumarations.ParametreNo)parametretip.no);
            if (!_df.Basarili)
            {
                Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, _df.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Enabled = true;
                return;
            }
            var deger = JsonConvert.DeserializeObject<mdl_9_parametreler.Parametre>(_df.Sonuc);
            // The default row always has id 0 and the name "Varsayilan". btneklekull copies its
            // values into each new user row.
            mdl_9_parametreler.ParametreDegerleri tm = new mdl_9_parametreler.ParametreDegerleri();
            tm.id = 0;
            tm.adi = "Varsayilan";
            tm.boolvalue = deger.boolvalue;
            tm.datetimevalue = deger.datetimevalue;
            tm.decimalvalue = deger.decimalvalue;
            tm.stringvalue = deger.stringvalue;
            tm.intvalue = deger.intvalue;
            // An integer parameter shown through a text editor needs its value as text. For
            // ButtonEdit the integer itself is turned into a string. For ComboBox, intvalue is a
            // zero-based index into the ';'-split ipucu, so ipucu "X;Y" with intvalue 1 shows "Y".
            if (deger.parametretipi == enumarations.Paramtypes.integers)
            {
                if (deger.edittype == enumarations.EditTypes.ButtonEdit)
                    tm.stringvalue = deger.intvalue.getstring();
                if (deger.edittype == enumarations.EditTypes.ComboBox)
                {
                    var Datas = deger.ipucu.Split(';');
                    tm.stringvalue = Datas[deger.intvalue];
                }
            }
            _dtvars.Add(tm);
            gvvarsayilan.RefreshData();
            //kullanıcı ve gruba yönelik değerleri getir
            _df = mdl.KullaniciParametreDegerleri(txtmenuno.Text.Tamsayi(), parametretip.no);
            if (!_df.Basarili)
            {
                Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, _df.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Enabled = true;
                return;
            }
            DataTable kullanicilar = JsonConvert.DeserializeObject<DataTable>(_df.Sonuc);
            foreach (DataRow dr in kullanicilar.Rows)
            {
                _df = mdl.ParametreOku(txtmenuno.Text.Tamsayi(), dr["userid"].Tamsayi(), 0, (enumarations.ParametreNo)parametretip.no);

                // A failed read stops the loop, so _dtkull keeps the users added so far and the
                // grid is not rebound.
                if (!_df.Basarili)
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, _df.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }

                deger = JsonConvert.DeserializeObject<mdl_9_parametreler.Parametre>(_df.Sonuc);
                mdl_9_parametreler.ParametreDegerleri grp = new mdl_9_parametreler.ParametreDegerleri();
                // The row id is the user id. btnsatirsilkull reads this id column to choose which
                // stored value to delete.
                grp.id = dr["userid"].Tamsayi();
                grp.kod = dr["user_kod"].getstring();
                grp.adi = dr["user_adi"].getstring();
                grp.boolvalue = deger.boolvalue;
                grp.datetimevalue = deger.datetimevalue;
                grp.decimalvalue = deger.decimalvalue;
                grp.stringvalue = deger.stringvalue;
                grp.intvalue = deger.intvalue;
                if (deger.parametretipi == enumarations.Paramtypes.integers)
                {
                    if (deger.edittype == enumarations.EditTypes.ButtonEdit)
                        grp.stringvalue = deger.intvalue.getstring();
                    if (deger.edittype == enumarations.EditTypes.ComboBox)
                    {
                        var Datas = deger.ipucu.Split(';');
                        grp.stringvalue = Datas[deger.intvalue];
                    }
                }
                _dtkull.Add(grp);
            }
            gckullanicilar.DataSource = _dtkull;
            gvkullanicilar.RefreshData();
        }
        /// <summary>
        /// Sets both splitters to a third of the form width minus 16, and sets the top panel to a
        /// third of the form height. At a width of 1622, for example, the width used is 1606, so
        /// both splitters are set to 535. Because the inner splitter lives inside the outer one's
        /// second panel, its third is measured against that smaller panel.
        /// </summary>
        private void frmparametreler_SizeChanged(object sender, EventArgs e)
        {
            var totalwidth = this.Size.Width - 16;
            splitContainerControl1.SplitterPosition = totalwidth / 3;
            splitContainerControl2.SplitterPosition = totalwidth / 3;
            panelControl1.Height = this.Height / 3;
        }
        private void btnkaydetvarsayilan_Click(object sender, EventArgs e)
        {
            try
            {
                // PostEditor commits any cell still being edited into _dtvars before the list is
                // sent.
                gvvarsayilan.PostEditor();
                if (gvparametreler.FocusedRowHandle < 0)
                {

                    return;
                }
                Loading.Show(Oturum.o, this);
                var pr = _dtparams.Where(x => x.no == gvparametreler.GetRowCellValue(gvparametreler.FocusedRowHandle, gvparametreler.Columns["no"]).Tamsayi()).FirstOrDefault();
                // Saves the default row for the focused parameter on the current menu number. The
                // menu number is read again from txtmenuno, so it has to match the menu the
                // parameters were loaded for.
                DefaultReturn _df = mdl.VarsayilanKaydet(pr, _dtvars, txtmenuno.Text.Tamsayi());
                if (!_df.Basarili)
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, _df.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                Loading.Close();
                tl.MesajGoster(this.Text, "Varsayılan Değerler Kayıt Edildi!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                Enabled = true;
                Loading.Close();
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void btneklegrup_Click(object sender, EventArgs e)
        {
        }
        private void btnsatirsilgrup_Click(object sender, EventArgs e)
        {
        }
        private void btnkaydetgrup_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Adds a user override row for the focused parameter. It lists users from
        /// KullaniciKodaGoreAra with an empty search text, leaves out users already in _dtkull, and
        /// builds the new row from the picked user with the default row's values. The row is only
        /// added to the local list; btnkaydetkull saves it.
        /// </summary>
        private void btneklekull_Click(object sender, EventArgs e)
        {
            try
            {
                Loading.Show(this.Size, this.Location);
                if (gvparametreler.FocusedRowHandle < 0)
                {
                    return;
                }
                // A default row has to exist, because the new row copies its values from
                // _dtvars[0].
                if (_dtvars.Count == 0) return;
                var pr = _dtparams.Where(x => x.no == gvparametreler.GetRowCellValue(gvparametreler.FocusedRowHandle, gvparametreler.Columns["no"]).Tamsayi()).FirstOrDefault();
                DefaultReturn _dt = mdl.KullaniciKodaGoreAra("");
                if (!_dt.Basarili)
                {
                    Loading.Close();
                    tl.MesajGoster(Text, _dt.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                DataTable xdt = JsonConvert.DeserializeObject<DataTable>(_dt.Sonuc);
                for (int i = 0; i < xdt.Rows.Count; i++)
                {
                    // Users already in _dtkull are matched by the "Kullanıcı No" column. After
                    // RemoveAt, i is decreased so that the row shifted into position i is checked
                    // too. For ids [5, 7, 9] with 7 present, 7 is removed at index 1, i goes back
                    // to 0 and then forward to 1, so 9 is checked next.
                    if (_dtkull.Where(x => x.id == xdt.Rows[i]["Kullanıcı No"].Tamsayi()).Count() > 0)
                    {
                        xdt.Rows.RemoveAt(i);
                        i--;
                    }
                }
                UserControl.F10 control = new UserControl.F10(xdt, Size, Location);
                Loading.Close();
                Enabled = false;
                control.ShowDialog();
                control.gridviewf10.Columns[0].VisibleIndex = -1;
                if (control.selected)
                {
                    // The new row's id comes from the picker's modul_id field, and its name and
                    // code from the adi and kod fields.
                    _dtkull.Add(new mdl_9_parametreler.ParametreDegerleri()
                    {
                        adi = control.GetValue(enumarations.F10Returns.adi).getstring(),
                        kod = control.GetValue(enumarations.F10Returns.kod).getstring(),
                        boolvalue = _dtvars[0].boolvalue,
                        datetimevalue = _dtvars[0].datetimevalue,
                        decimalvalue = _dtvars[0].decimalvalue,
                        id = control.GetValue(enumarations.F10Returns.modul_id).Tamsayi(),
                        intvalue = _dtvars[0].intvalue,
                        stringvalue = _dtvars[0].stringvalue,
                    });
                    // Setting DataSource again and calling RefreshData makes the grid show the row
                    // just added to the list.
                    gckullanicilar.DataSource = _dtkull;
                    gvkullanicilar.RefreshData();
                }
                control.Dispose();
                Enabled = true;
            }
            catch (Exception ex)
            {
                Enabled = true;
                Loading.Close();
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Asks for confirmation, then deletes the focused user's stored value for this menu and
        /// parameter through the model. The grid row is removed only after the model call succeeds,
        /// so on failure the row stays visible.
        /// </summary>
        private void btnsatirsilkull_Click(object sender, EventArgs e)
        {
            try
            {
                gvparametreler.PostEditor();
                if (gvparametreler.FocusedRowHandle < 0)
                {
                    return;
                }
                var pr = _dtparams.Where(x => x.no == gvparametreler.GetRowCellValue(gvparametreler.FocusedRowHandle, gvparametreler.Columns["no"]).Tamsayi()).FirstOrDefault();
                if (gvkullanicilar.FocusedRowHandle < 0) return;
                if (MessageBox.Show("Silmek istediğinizden emin misiniz", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    return;
                }
                Loading.Show(Oturum.o, this);
                // The user is identified by the focused row's id column, which holds the userid
                // set when the rows were loaded.
                DefaultReturn _df = mdl.KullaniciParametresiSil(txtmenuno.Text.Tamsayi(), pr.no, gvkullanicilar.GetRowCellValue(gvkullanicilar.FocusedRowHandle, gvkullanicilar.Columns["id"]).Tamsayi());
                if (!_df.Basarili)
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, _df.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                gvkullanicilar.DeleteRow(gvkullanicilar.FocusedRowHandle);
                Loading.Close();
            }
            catch (Exception ex)
            {
                Enabled = true;
                Loading.Close();
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Commits any cell being edited and sends the whole _dtkull list, including rows added
        /// through btneklekull, to be saved for the focused parameter and the current menu number.
        /// </summary>
        private void btnkaydetkull_Click(object sender, EventArgs e)
        {
            try
            {
                gvkullanicilar.PostEditor();
                if (gvparametreler.FocusedRowHandle < 0)
                {

                    return;
                }
                Loading.Show(Oturum.o, this);
                var pr = _dtparams.Where(x => x.no == gvparametreler.GetRowCellValue(gvparametreler.FocusedRowHandle, gvparametreler.Columns["no"]).Tamsayi()).FirstOrDefault();
                DefaultReturn _df = mdl.KullaniciParametreleriniKaydet(pr, _dtkull, txtmenuno.Text.Tamsayi());
                if (!_df.Basarili)
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, _df.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                Loading.Close();
                tl.MesajGoster(Text, "Kullanıcı Varsayılan Değerleri Kayıt Edildi!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                Enabled = true;
                Loading.Close();
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the form without a dialog, so this form stays usable while it is open.
        /// </summary>
        private void btnmimari_Click(object sender, EventArgs e)
        {
            BririLix.Sistem.Operasyonlar.frmautomimari frm5 = new Sistem.Operasyonlar.frmautomimari();
            frm5.Show();
        }
        private void btnclassmaker_Click(object sender, EventArgs e)
        {
            frmclassmaker frmclassmaker = new frmclassmaker();
            frmclassmaker.Show();
        }

        /// <summary>
        /// Requires at least one due-date row. It then builds a KrediBSMV with fixed line numbers
        /// and two fixed reference GUIDs for each reference list, attaches the due-date list and
        /// sends it to KrediBsmvInsert.
        /// </summary>
        private void btnBsmvInsert_Click(object sender, EventArgs e)
        {
            gridViewVadeListesi.PostEditor();
            if (_vadeListesi.Count == 0)
            {
                tl.MesajGoster(this.Text, "Vadeleri Giriniz", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // This local mdl hides the form's mdl field for the rest of this method, so every mdl
            // call below goes to the fatura model.
            mdl_223_faturavadedegistir mdl = new mdl_223_faturavadedegistir(Oturum.o, Oturum.o.session);
            mdl_223_faturavadedegistir.KrediBSMV krediBsmv = new mdl_223_faturavadedegistir.KrediBSMV();

            krediBsmv.ChaSatirNo = 40;
            krediBsmv.FisSatirNo = 39;
            krediBsmv.RefChaGuid = new List<string>();
            krediBsmv.RefChaGuid.Add("1F262690-BEBA-456D-B8B3-5C58BFC5F551"); 
            krediBsmv.RefChaGuid.Add("00DB0856-511B-4063-A9ED-DC0FB44323C0"); 
            krediBsmv.RefFisGuid = new List<string>();
            krediBsmv.RefFisGuid.Add("C922C3EB-21AF-42C3-9997-68D1A9CBF7D0"); 
            krediBsmv.RefFisGuid.Add("35E2F61A-1A1D-489B-A1FC-8F864F47BDB0"); 
            krediBsmv.VadeListesi = new List<mdl_223_faturavadedegistir.VadeTutar>();
            // Assigns the form's own list object rather than a copy, so the rows committed by
            // PostEditor above are the ones sent. The empty list created on the line before is
            // discarded.
            krediBsmv.VadeListesi = _vadeListesi;

            DefaultReturn dRet = mdl.KrediBsmvInsert(krediBsmv);
            if (!dRet.Basarili)
            {
                Enabled = true;
                Loading.Close();
                tl.MesajGoster(Text, dRet.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            tl.MesajGoster(Text, "OK", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Adds a due-date row with Tutar 0. DataSource is set to null and then back to the list
        /// because a plain List&lt;T&gt; sends no change notifications, and rebinding makes the
        /// grid pick up the new row.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            _vadeListesi.Add(new mdl_223_faturavadedegistir.VadeTutar
            {
                Tutar = 0
            });
            gridControlVadeListesi.DataSource = null;
            gridControlVadeListesi.DataSource = _vadeListesi;
        }

        /// <summary>
        /// Opens the company information form without a dialog.
        /// </summary>
        private void btnCompanyInfo_Click(object sender, EventArgs e)
        {
            frmCompanyInfo frmCompanyInfo = new frmCompanyInfo();
            frmCompanyInfo.Show();
        }

        /// <summary>
        /// Does the same parameter load as the picker path, but uses the menu number typed in the
        /// box when Enter is pressed. The list is replaced and rebound in the same way, and the
        /// focus handler is called directly to refill the lower grids.
        /// </summary>
        private void txtmenuno_KeyDown(object sender, KeyEventArgs e)
        {
            //menu noya ait parametreleri getir
            if (e.KeyCode == Keys.Enter)
            {
                var _dt = mdl.ParametreleriGetir(txtmenuno.Text.Tamsayi());
                if (!_dt.Basarili)
                {
                    Loading.Close();
                    tl.MesajGoster(Text, _dt.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                _dtparams.Clear();
                _dtparams = JsonConvert.DeserializeObject<List<mdl_9_parametreler.PARAMETRELER>>(_dt.Sonuc);
                gcparametreler.DataSource = _dtparams;
                gvparametreler.RefreshData();
                gvparametreler_FocusedRowChanged(null, null);
            }
        }
    }
}
