/*
 * Lists or designs a report filtered by a first date, a last date and a Plasiyer value, all read
 * from a parameter control at click time and passed to a local model query. The report control's
 * list and design events both call GetDataSet(bool). That method stops listing when no form name
 * is chosen and turns exceptions into error results. Failed results are shown as warnings and
 * exceptions as error boxes, each with the form disabled until the box is closed.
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
    public partial class frm_293_SatisPrimRaporu : DevExpress.XtraEditors.XtraForm
    {
        Tools _tl = new Tools();
        REPORT_EXCEL_MDL _mdl = new REPORT_EXCEL_MDL();
        /// <summary>
        /// Holds FormName plus IlkTarih, SonTarih and Plasiyer, which become the query's filter
        /// arguments.
        /// </summary>
        UC_293 _uc293 = new UC_293();
        public frm_293_SatisPrimRaporu()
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
                // Null comes back only after GetDataSet has closed the loading indicator and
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

                UCReportExcel.ShowReport(DataSet.Data, TeldaRia.Tools.getstring(_uc293.FormName), (double)0);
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
        /// Tasarla true, used by design, skips the FormName check; listing with an empty name warns
        /// and returns null.
        /// </summary>
        public Reel.Core.Utilities.Results.DataResult<DataSet> GetDataSet(bool Tasarla)
        {
            try
            {
                if (string.IsNullOrEmpty(_uc293.FormName) && !Tasarla)
                {
                    Loading.Close();
                    this.Enabled = false;
                    _tl.MesajGoster(this.Text, "Form Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return null;
                }

                // The filter values are read when the button is pressed, so the query uses
                // whatever the parameter control holds at that moment.
                var DataSet = _mdl.Get293Data(TeldaRia.Utilities.Oturum.o, _uc293.IlkTarih, _uc293.SonTarih, _uc293.Plasiyer);
                return new Reel.Core.Utilities.Results.SuccessDataResult<DataSet>(DataSet);
            }
            catch (Exception ex)
            {
                // Any exception from the model is returned as an ErrorDataResult with the
                // exception text.
                return new Reel.Core.Utilities.Results.ErrorDataResult<DataSet>(ex.ToString());
            }
        }

        private void frm_293_SatisPrimRaporu_Load(object sender, EventArgs e)
        {
            // The parameter control is set up with this form before the report control receives
            // it.
            _uc293.Init(this);
            UCReportExcel.Init(this, _uc293, this.Text);
        }

        /// <summary>
        /// Attached to the report control's Load event in the designer; its body is empty.
        /// </summary>
        private void UCReportExcel_Load(object sender, EventArgs e)
        {

        }
    }
}
