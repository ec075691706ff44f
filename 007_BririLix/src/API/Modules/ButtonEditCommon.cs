/*
 * Wraps a DevExpress ButtonEdit as a lookup field. The Plus button (or F10) raises
 * ButtonSearchClick so the host can call one of the Get methods. Each Get method fetches rows from
 * the API and hands them to ShowForm, which opens an F10 dialog over the disabled host form, then
 * stores the picked row's values, row object and item array and raises Selected. Init must run
 * before any Get method, because those methods use the Tools instance and host form that Init
 * stores.
 */
using DevExpress.XtraEditors.Controls;
using Newtonsoft.Json;
using Reel.Core.Constants;
using ApiRoutes = Reel.Core.Constants.ApiRoutes;
using Reel.Entities.Dtos.CurrentAccounts;
using Reel.Entities.Dtos.Projects;
using Reel.Entities.Enums;
using BririLix.Sistem;
using BririLix.UserControl;
using System;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;
using BririLix.SharedForms;
using Reel.Entities.ViewModels.DeliveryAdressViewModels;

namespace BririLix.API.Modules
{
    public partial class ButtonEditCommon : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Set by Init and null until then; _form is the owner for warnings, the loading indicator
        /// and the lookup dialog.
        /// </summary>
        Tools _tl;
        Form _form;
        /// <summary>
        /// Selection state written by ShowForm, which resets it before reading the dialog, so a
        /// cancelled dialog leaves IsSelected false and the values null.
        /// </summary>
        bool _isSelected;
        object _getRow;
        object _valueMember;
        object _displayMember;
        object[] _itemArray;
        public ButtonEditCommon()
        {
            InitializeComponent();
        }
        /// <summary>
        /// With disableTextEditor true the editor switches to DisableTextEditor, so text can't be
        /// typed and comes only from code; false keeps the default style.
        /// </summary>
        public void Init(Form form, bool disableTextEditor)
        {
            _tl = new Tools();
            _form = form;
            if (disableTextEditor)
                txtButtonEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        }
        /// <summary>
        /// Emptying the text also runs TextChanged, which hides the Minus button.
        /// </summary>
        public void Clear()
        {
            _valueMember = null;
            _displayMember = null;
            _isSelected = false;
            _itemArray = null;
            txtButtonEdit.Text = string.Empty;
        }
        /// <summary>
        /// ButtonSearchClick passes the ButtonPressedEventArgs through; Selected is raised with
        /// null args once a row has been picked.
        /// </summary>
        public event EventHandler ButtonSearchClick;
        public event EventHandler Selected;
        public object ValueMember { get { return _valueMember; } }
        public object DisplayMember { get { return _displayMember; } }
        public bool IsSelected { get { return _isSelected; } }
        public object GetRow { get { return _getRow; } }
        public object[] ItemArray { get { return _itemArray; } }
        public string FilterText { get { return txtButtonEdit.Text; } }
        /// <summary>
        /// The designer adds Plus (shortcut F10) as the first button and Minus as the second; the
        /// click is dispatched by button kind.
        /// </summary>
        private void txtButtonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                if (ButtonSearchClick != null)
                    ButtonSearchClick(this, e);
            }
            else if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Minus)
            {
                // Only the text is cleared; ValueMember and the other selection values stay until
                // Clear or the next lookup.
                txtButtonEdit.Text = string.Empty;
            }
        }

        public void SelectText()
        {
            txtButtonEdit.Select();
        }

        /// <summary>
        /// Shows the loading indicator and posts the filter. On failure it shows the API message as
        /// a warning and returns without opening a dialog. On success the body is parsed as a
        /// DataResult wrapping a DataTable, so the DataTable overload of ShowForm runs.
        /// </summary>
        public async Task GetCurrentAccounts(Reel.Entities.Dtos.CurrentAccounts.DataTableSearchFilter filter)
        {
            Loading.Show(TeldaRia.Utilities.Oturum.o, _form);
            var response = await ApiHelper.PostAsync(ApiRoutes.CurrentAccounts.GetCurrentAccountsByType, filter);
            if (!response.Success)
            {
                _tl.ShowWarningMessage(_form, _form.Text, response.Message);
                return;
            }

            var dataTable = JsonConvert.DeserializeObject<DataResult<DataTable>>(response.Message).Data;
            ShowForm(dataTable);
        }
        /// <summary>
        /// Same flow with a GET by account id; the data is a list of view models, so the call binds
        /// to ShowForm(object) instead of the DataTable overload.
        /// </summary>
        public async Task GetDeliveryAddreses(int currentAccountId)
        {
            Loading.Show(TeldaRia.Utilities.Oturum.o, _form);
            var response = await ApiHelper.GetByIdAsync(ApiRoutes.DeliveryAdresses.GetAllByCurrentAccountId, currentAccountId);
            if (!response.Success)
            {
                _tl.ShowWarningMessage(_form, _form.Text, response.Message);
                return;
            }
            var dataTable = JsonConvert.DeserializeObject<DataResult<System.Collections.Generic.List<DeliveryAdressViewModel>>>(response.Message).Data;
            ShowForm(dataTable);
        }
        /// <summary>
        /// Like GetDeliveryAddreses but without an account id, so every address is listed.
        /// </summary>
        public async Task GetAllDeliveryAddreses()
        {
            Loading.Show(TeldaRia.Utilities.Oturum.o, _form);
            var response = await ApiHelper.GetAsync(ApiRoutes.DeliveryAdresses.GetAllAddresses);
            if (!response.Success)
            {
                _tl.ShowWarningMessage(_form, _form.Text, response.Message);
                return;
            }
            var dataTable = JsonConvert.DeserializeObject<DataResult<System.Collections.Generic.List<DeliveryAdressViewModel>>>(response.Message).Data;
            ShowForm(dataTable);
        }
        /// <summary>
        /// Same flow as GetCurrentAccounts, using the projects route and filter type.
        /// </summary>
        public async Task GetProjects(Reel.Entities.Dtos.Projects.DataTableSearchFilter filter)
        {
            Loading.Show(TeldaRia.Utilities.Oturum.o, _form);
            var response = await ApiHelper.PostAsync(ApiRoutes.Projects.GetProjectsByCurrentAccountId, filter);
            if (!response.Success)
            {
                _tl.ShowWarningMessage(_form, _form.Text, response.Message);
                return;
            }

            var dataTable = JsonConvert.DeserializeObject<DataResult<DataTable>>(response.Message).Data;
            ShowForm(dataTable);
        }
        /// <summary>
        /// Loading is closed before the modal dialog opens; the host form stays disabled until the
        /// dialog returns and is disposed.
        /// </summary>
        void ShowForm(DataTable dataTable)
        {
            F10 find = new UserControl.F10(dataTable, _form.Size, _form.Location);
            Loading.Close();
            _form.Enabled = false;
            find.ShowDialog();
            _isSelected = false;
            _getRow = null;
            _valueMember = null;
            _displayMember = null;
            _itemArray = null;
            if (find.selected)
            {
                _isSelected = true;
                _valueMember = find.GetValue(0);
                _displayMember = find.GetValue(1);
                _getRow = find.gridviewf10.GetFocusedRow();
                // With a DataTable source the focused row is a DataRow, so ItemArray holds its
                // column values in table order.
                _itemArray = find.gridviewf10.GetFocusedDataRow().ItemArray;
                if (Selected != null)
                    Selected(this, null);
            }
            find.Dispose();
            _form.Enabled = true;
        }
        /// <summary>
        /// Used for list sources; the dialog is built from the data source alone, without the host
        /// form's size and location.
        /// </summary>
        void ShowForm(object dataSource)
        {
            F10 find = new UserControl.F10(dataSource);
            Loading.Close();
            _form.Enabled = false;
            find.ShowDialog();
            _isSelected = false;
            _getRow = null;
            _valueMember = null;
            _displayMember = null;
            _itemArray = null;
            if (find.selected)
            {
                _isSelected = true;
                _valueMember = find.GetValue(0);
                _displayMember = find.GetValue(1);
                _getRow = find.gridviewf10.GetFocusedRow();
                // GetFocusedDataRow gives null when the source is not a DataTable, as with the
                // view model lists; ItemArray then stays null, and GetRow holds the view model
                // object.
                if (find.gridviewf10.GetFocusedDataRow() == null)
                    _itemArray = null;
                else
                    _itemArray = find.gridviewf10.GetFocusedDataRow().ItemArray;
                if (Selected != null)
                    Selected(this, null);
            }
            find.Dispose();
            _form.Enabled = true;
        }
        private void txtButtonEdit_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Buttons[1] is the Minus button, shown only while there is text to clear.
                if (txtButtonEdit.Text.Length == 0)
                {
                    txtButtonEdit.Properties.Buttons[1].Visible = false;
                }
                else
                {
                    txtButtonEdit.Properties.Buttons[1].Visible = true;
                }
            }
            catch (Exception)
            {

            }

        }
    }
}
