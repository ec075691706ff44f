/*
 * Shows a report in a docked UC_ReportExcel control, with its data fetched by this form's own
 * GetDataSet rather than by the UC_216 instance. GetDataSet calls REPORT_EXCEL_MDL.Get216Data with
 * the date currently held in _uc216. Because GetDataSet turns any exception into an error result,
 * a fetch failure reaches the click handlers as a warning, and only exceptions from showing or
 * designing the report reach their error path. The Load handler sets up _uc216 before passing it
 * and the form title to the report control.
 */
using Utilities = TeldaRia.Utilities;
using DevExpress.XtraReports.UI;
using Reel.Core.Utilities.Results;
using ZallaNix.MIKRO.MDL;
using TeldaRia;
using System;
using System.Data;
using System.Windows.Forms;

namespace BririLix.MuhasebeYonetimi.Raporlar
{
    public partial class frm_216_GrupFirmalar : DevExpress.XtraEditors.XtraForm
    {
        Sistem.Tools _tl;
        /// <summary>
        /// Data source used only by GetDataSet.
        /// </summary>
        REPORT_EXCEL_MDL _mdl;
        /// <summary>
        /// Supplies the date for the query and the name used as the report title, and is handed to
        /// the report control in Load.
        /// </summary>
        UC_216 _uc216;
        public frm_216_GrupFirmalar()
        {
            InitializeComponent();
            _tl = new Sistem.Tools();
            _mdl = new REPORT_EXCEL_MDL();
            _uc216 = new UC_216();
            UCReportExcel.ListeleClick += UC_ReportExcel_ListeleClick;
            UCReportExcel.DesignerClick += UCReportExcel_DesignerClick;
        }

        private void UCReportExcel_DesignerClick(object sender, EventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Utilities.Oturum.o, this);
                Reel.Core.Utilities.Results.DataResult<DataSet> result = GetDataSet();
                if (result.Success == false)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    _tl.MesajGoster(this.Text, result.Message, MessageBoxButtons.OK, MessageBoxIcon.Warning);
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
                _tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }

        private void UC_ReportExcel_ListeleClick(object sender, EventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Utilities.Oturum.o, this);
                Reel.Core.Utilities.Results.DataResult<DataSet> result = GetDataSet();
                if (result.Success == false)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    _tl.MesajGoster(this.Text, result.Message, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                // The title is derived from _uc216.FormName through Tools.getstring, not fixed
                // text.
                UCReportExcel.ShowReport(result.Data, Tools.getstring(_uc216.FormName));
                SharedForms.Loading.Close();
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
        /// Reads _uc216.Tarih at call time, so each click queries with the date set at that moment.
        /// </summary>
        public Reel.Core.Utilities.Results.DataResult<DataSet> GetDataSet()
        {
            try
            {
                DataSet ds = _mdl.Get216Data(TeldaRia.Utilities.Oturum.o, _uc216.Tarih);
                return new Reel.Core.Utilities.Results.SuccessDataResult<DataSet>(ds);
            }
            catch (Exception ex1)
            {
                // Every exception from the query becomes an error result carrying the full
                // exception text, which the handlers display as their warning message.
                return new Reel.Core.Utilities.Results.ErrorDataResult<DataSet>(ex1.ToString());
            }
        }

        private void frm_216_GrupFirmalar_Load(object sender, EventArgs e)
        {
            // Must run before UCReportExcel.Init, since the report control receives the already
            // initialized _uc216.
            _uc216.Init(this);
            UCReportExcel.Init(this, _uc216, this.Text);
        }

        private void UCReportExcel_Load(object sender, EventArgs e)
        {

        }
    }
}
