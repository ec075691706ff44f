/*
 * Lists or designs a report whose data is produced by its own parameter control rather than by a
 * query in this form. The report control's list and design events both call GetDataSet(bool),
 * which requires a form name before listing. It wraps the parameter control's DataSet in a success
 * result and turns exceptions into error results. Failed results appear as warnings and exceptions
 * as error boxes, each shown with the form disabled until closed.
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
    public partial class frm_236_AcikSiparis_Listesi : DevExpress.XtraEditors.XtraForm
    {
        Tools _tl = new Tools();
        REPORT_EXCEL_MDL _mdl = new REPORT_EXCEL_MDL();
        /// <summary>
        /// Parameter control that holds FormName and also produces the report data through its own
        /// GetDataSet.
        /// </summary>
        UC_236 _uc236 = new UC_236();
        public frm_236_AcikSiparis_Listesi()
        {
            InitializeComponent();
            UCReportExcel.ListeleClick += UCReportExcel_ListeleClick;
            UCReportExcel.DesignerClick += UCReportExcel_DesignerClick;
        }
        /// <summary>
        /// Passing true bypasses the form-name check, so the result is never null here.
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
                
                // Null is returned only after GetDataSet has closed the loading indicator and
                // warned about the missing form name.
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

                UCReportExcel.ShowReport(DataSet.Data, TeldaRia.Tools.getstring(_uc236.FormName), (double)0);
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
        /// Tasarla true, the design case, skips the empty-FormName check; listing with a null or
        /// empty name stops with a warning and returns null.
        /// </summary>
        public Reel.Core.Utilities.Results.DataResult<DataSet> GetDataSet(bool Tasarla)
        {
            try
            {
                if(string.IsNullOrEmpty(_uc236.FormName) && !Tasarla  )
                {
                    Loading.Close();
                    this.Enabled = false;
                    _tl.MesajGoster(this.Text, "Form Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return null;
                }

                // Only the Data of the parameter control's result is taken and wrapped again as a
                // success.
                var DataSet = _uc236.GetDataSet().Data;
                return new Reel.Core.Utilities.Results.SuccessDataResult<DataSet>(DataSet);
            }
            catch (Exception ex)
            {
                // Exceptions, including any thrown by the parameter control, become an
                // ErrorDataResult holding the exception text.
                return new Reel.Core.Utilities.Results.ErrorDataResult<DataSet>(ex.ToString());
            }
        }

        private void frm_236_AcikSiparis_Listesi_Load(object sender, EventArgs e)
        {
            // The parameter control is set up with this form before the report control receives
            // it.
            _uc236.Init(this);
            UCReportExcel.Init(this, _uc236, this.Text);
        }
    }
}
