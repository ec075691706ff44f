using Utilities = TeldaRia.Utilities;
using ZallaNix.MIKRO.MDL;
using System;
using System.Data;
using System.Windows.Forms;

namespace BririLix.UserControl
{
    /// <summary>
    /// The report form (REEL_REPX) to print a report screen's data with: the forms saved for the
    /// screen's menu number (its Tag). EditValue is the chosen form's name.
    /// </summary>
    public partial class UC_ReportFormName : BaseUserControl
    {
        Form _form;
        Sistem.Tools _tl = new Sistem.Tools();

        public UC_ReportFormName()
        {
            InitializeComponent();
        }

        public object EditValue
        {
            get { return lkpFormName.EditValue; }
            set { lkpFormName.EditValue = value; }
        }

        public void Init(Form form)
        {
            _form = form;
            try
            {
                DataTable dt = new REPORT_EXCEL_MDL().GetMenuFormNames(Utilities.Oturum.o, TeldaRia.Tools.Tamsayi(_form.Tag));
                lkpFormName.Properties.DataSource = dt;
                lkpFormName.Properties.DisplayMember = "FormName";
                lkpFormName.Properties.ValueMember = "FormName";
                if (dt.Rows.Count > 0)
                    lkpFormName.EditValue = dt.Rows[0]["FormName"];
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(_form, _form.Text, ex.ToString());
            }
        }
    }
}
