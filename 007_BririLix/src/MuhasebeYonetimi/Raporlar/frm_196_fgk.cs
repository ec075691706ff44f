/*
 * Runs the FGK report: a docked UC_ReportExcel control raises list and designer clicks, and each
 * click fetches a DataSet from a UC_196 instance. On success the data goes to ShowReport with a
 * fixed title or to DesignReport. On failure or exception the loading indicator is closed and a
 * message box is shown while the form is disabled. The Load handler sets up _uc196 before handing
 * it and the form title to the report control.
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
    public partial class frm_196_fgk : DevExpress.XtraEditors.XtraForm
    {
        Sistem.Tools tl = new Sistem.Tools();
        /// <summary>
        /// Initialized in Load, then shared by the report control and both click handlers.
        /// </summary>
        UC_196 _uc196;
        public frm_196_fgk()
        {
            InitializeComponent();
            _uc196 = new UC_196();
            UCReportExcel.ListeleClick += UCReportExcel_ListeleClick;
            UCReportExcel.DesignerClick += UCReportExcel_DesignerClick;
        }
        private void UCReportExcel_DesignerClick(object sender, EventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                DataResult<DataSet> result = _uc196.GetDataSet();
                // On a failed result the indicator must be closed before the dialog, and the early
                // return skips DesignReport, so no report is built from missing data.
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
                DataResult<DataSet> result = _uc196.GetDataSet();
                if (result.Success == false)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, result.Message, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                // "FGK" is the fixed title for the shown report; the designer path passes no
                // title.
                UCReportExcel.ShowReport(result.Data, "FGK");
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
        private void frm_196_fgk_Load(object sender, EventArgs e)
        {
            // Runs before UCReportExcel.Init, so _uc196 is already initialized when the report
            // control receives it.
            _uc196.Init(this);
            UCReportExcel.Init(this, _uc196, this.Text);
        }        
    }
}
