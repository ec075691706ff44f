/*
 * Lists or designs a report whose DataSet comes from a local model query that takes only the
 * current session. The parameter control contributes just the form name used when showing the
 * report. Both report-control events call GetDataSet(bool), which blocks listing without a form
 * name and turns exceptions into error results. Messages are shown with the form disabled until
 * the box is closed.
 */
using BririLix.RaporSablonlar;
using BririLix.SharedForms;
using BririLix.Sistem;
using ZallaNix.MIKRO.MDL;
using System;
using System.Data;
using System.Windows.Forms;


namespace BririLix.MuhasebeYonetimi.Raporlar
{
    public partial class frm_240_SatisAlgoritmaRaporu : DevExpress.XtraEditors.XtraForm
    {
        Tools _tl = new Tools();
        REPORT_EXCEL_MDL _mdl = new REPORT_EXCEL_MDL();
        /// <summary>
        /// Supplies FormName only; no filter values are read from it for the query.
        /// </summary>
        UC_240 _uc240 = new UC_240();
        public frm_240_SatisAlgoritmaRaporu()
        {
            InitializeComponent();
            UCReportExcel.ListeleClick += UCReportExcel_ListeleClick;
            UCReportExcel.DesignerClick += UCReportExcel_DesignerClick;
        }
        /// <summary>
        /// Design path: passing true skips the form-name check, so a null result cannot reach the
        /// Success test.
        /// </summary>
        private void UCReportExcel_DesignerClick(object sender, EventArgs e)
        {
            try
            {
                Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                var DataSet = GetDataSet(true);
                if (!DataSet.Success)
                {
                    Loading.Close();
                    this.Enabled = false;
                    _tl.MesajGoster(this.Text, DataSet.Message, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }

                UCReportExcel.DesignReport(DataSet.Data);
                Loading.Close();
            }
            catch (Exception ex)
            {
                Loading.Close();
                this.Enabled = false;
                _tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }

        private void UCReportExcel_ListeleClick(object sender, EventArgs e)
        {
            try
            {
                Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                var DataSet = GetDataSet(false);
                // Null means the missing-form warning was already shown and the loading indicator
                // closed inside GetDataSet.
                if (DataSet == null)
                {
                    return;
                }
                if (!DataSet.Success)
                {
                    Loading.Close();
                    this.Enabled = false;
                    _tl.MesajGoster(this.Text, DataSet.Message, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }

                // The chosen form name is passed along with the data when the report is shown.
                UCReportExcel.ShowReport(DataSet.Data, TeldaRia.Tools.getstring(_uc240.FormName), (double)0);
                Loading.Close();
            }
            catch (Exception ex)
            {
                Loading.Close();
                this.Enabled = false;
                _tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }
        /// <summary>
        /// Listing (Tasarla false) with a null or empty FormName warns and returns null; any
        /// exception from the model becomes an ErrorDataResult with the exception text.
        /// </summary>
        public Reel.Core.Utilities.Results.DataResult<DataSet> GetDataSet(bool Tasarla)
        {
            try
            {
                if (string.IsNullOrEmpty(_uc240.FormName) && !Tasarla)
                {
                    Loading.Close();
                    this.Enabled = false;
                    _tl.MesajGoster(this.Text, "Form Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return null;
                }

                // The query receives only the session, so nothing entered on the parameter control
                // filters it.
                var DataSet = _mdl.Get240Data(TeldaRia.Utilities.Oturum.o);
                return new Reel.Core.Utilities.Results.SuccessDataResult<DataSet>(DataSet);

            }
            catch (Exception ex)
            {

                return new Reel.Core.Utilities.Results.ErrorDataResult<DataSet>(ex.ToString());

            }
        }

        private void frm_240_SatisAlgoritmaRaporu_Load(object sender, EventArgs e)
        {
            // The parameter control is initialised first, then given to the report control with
            // the window title.
            _uc240.Init(this);
            UCReportExcel.Init(this, _uc240, this.Text);
        }
    }
}
