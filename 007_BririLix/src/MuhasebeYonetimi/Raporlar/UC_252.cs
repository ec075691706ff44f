/*
 * Provides a report parameter panel that lets the user pick a declaration number from a lookup
 * dialog and then fetches the report DataSet for that number. Init must run before the button or
 * GetDataSet is used, because it creates mdl and hands the host form to the form-name picker and
 * to the loading and error dialogs.
 */
using Utilities = TeldaRia.Utilities;
using DevExpress.XtraEditors.Controls;
using System;
using System.Windows.Forms;
using ZallaNix.MIKRO.MDL;
using Reel.Core.Utilities.Results;
using System.Data;
using TeldaRia;

namespace BririLix.MuhasebeYonetimi.Raporlar
{
    public partial class UC_252 : BaseUserControl
    {
        Form _form;
        Sistem.Tools _tl = new Sistem.Tools();
        REPORT_EXCEL_MDL mdl;
        public UC_252()
        {
            InitializeComponent();
        }

        public string FormName
        {
            get
            {
                return TeldaRia.Tools.getstring(UCReportFormName.EditValue);
            }
        }
        public string Beyyaname
        {
            get
            {
                return btnBeyyanameNo.Text.ToString();
            }
        }

        public void Init(Form form)
        {
            _form = form;
            _tl = new Sistem.Tools();
            mdl = new REPORT_EXCEL_MDL();
            UCReportFormName.Init(_form);
        }

        private void UC_252_Load(object sender, EventArgs e)
        {
        }

        public Reel.Core.Utilities.Results.DataResult<DataSet> GetDataSet()
        {
            try
            {
                // Errors come back as an ErrorDataResult holding the full exception text instead
                // of being thrown, so callers check the result; the typed number is passed on
                // unchanged, even when empty.
                DataSet ds = mdl.Get252Data(Utilities.Oturum.o, btnBeyyanameNo.Text.ToString());
                return new SuccessDataResult<DataSet>(ds);
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<DataSet>(ex.ToString());
            }
        }

        private void btnBeyyanameNo_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, _form);
                DataSet ds = mdl.Get252Beyyaname(TeldaRia.Utilities.Oturum.o);
                // The lookup lists the first table of the declaration DataSet and is given this
                // control's size and location.
                UserControl.F10 frm = new UserControl.F10(ds.Tables[0], this.Size, this.Location);
                SharedForms.Loading.Close();
                // The control stays disabled while the modal lookup is open; if the user closes it
                // without choosing, the text keeps its old value.
                this.Enabled = false;
                frm.ShowDialog();
                if (frm.selected)
                {
                    btnBeyyanameNo.Text = TeldaRia.Tools.getstring(frm.GetValue(0));
                }
                frm.Dispose();
                this.Enabled = true;
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(_form, this.Text, ex.ToString());
            }
        }
    }
}
