/*
 * Shows a report built from data that a UC_195 instance returns, inside a docked UC_ReportExcel
 * control, either as a finished report or opened in the report designer. The constructor
 * subscribes the two button handlers. The Load handler sets up _uc195 and then passes it, with the
 * form title, to the report control. Both handlers show the loading indicator, fetch a DataSet
 * from _uc195, and either hand it to the report control or show the failure, closing the indicator
 * on each path.
 */
using DevExpress.XtraReports.UI;
using Reel.Core.Utilities.Results;
using ZallaNix.MIKRO.MDL;
using TeldaRia;
using System;
using System.Data;
using System.Windows.Forms;

namespace BririLix.MuhasebeYonetimi.Raporlar
{
    public partial class frm_195_159kontrol : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Message helper behind the warning and error dialogs in both handlers.
        /// </summary>
        Sistem.Tools tl = new Sistem.Tools();
        /// <summary>
        /// Created in the constructor but initialized only in the Load handler, and shared by both
        /// handlers and the report control.
        /// </summary>
        UC_195 _uc195;
        public frm_195_159kontrol()
        {
            InitializeComponent();
            _uc195 = new UC_195();
            UCReportExcel.ListeleClick += UCReportExcel_ListeleClick;
            UCReportExcel.DesignerClick += UCReportExcel_DesignerClick;
        }
        private void UCReportExcel_DesignerClick(object sender, EventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                DataResult<DataSet> result = _uc195.GetDataSet();
                // A failed result is shown as a warning with its own message, while an exception
                // thrown anywhere in the try block, including in DesignReport, is shown as an
                // error with the full exception text.
                if (result.Success == false)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, result.Message, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                UCReportExcel.DesignReport(result.Data);
                SharedForms.Loading.Close();
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }
        private void UCReportExcel_ListeleClick(object sender, EventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                DataResult<DataSet> result = _uc195.GetDataSet();
                if (result.Success == false)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, result.Message, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                UCReportExcel.ShowReport(result.Data, "159-320 KONTROL");
                SharedForms.Loading.Close();
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }
        private void frm_195_159kontrol_Load(object sender, EventArgs e)
        {
            _uc195.Init(this);
            UCReportExcel.Init(this, _uc195, this.Text);
        }
    }
}
