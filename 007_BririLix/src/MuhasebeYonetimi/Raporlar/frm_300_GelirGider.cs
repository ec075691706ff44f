/*
 * Fetches a data set for a chosen date range and hands it to an embedded Excel-style report
 * control, either to list it or to open it for design. The load handler initialises the filter
 * control first and then gives it to the report control, so its form name and dates are ready
 * before any button click. Both click handlers show a loading indicator, call GetDataSet and close
 * the indicator before returning or showing a message, warning the user when the fetch fails.
 */
using Utilities = TeldaRia.Utilities;
using System;
using System.Data;
using System.Windows.Forms;
using Reel.Core.Utilities.Results;
using BririLix.Sistem;
using BririLix.SharedForms;
using BririLix.UserControl;
using ZallaNix.MIKRO.MDL;
using TeldaRia;

namespace BririLix.MuhasebeYonetimi.Raporlar
{
    public partial class frm_300_GelirGider : DevExpress.XtraEditors.XtraForm
    {       
        //property
        BririLix.Sistem.Tools _tl;
        REPORT_EXCEL_MDL _mdl;
        UC_300 _uC_300;

        //constructors
        public frm_300_GelirGider()
        {
            InitializeComponent();
            _tl = new BririLix.Sistem.Tools();
            _mdl = new REPORT_EXCEL_MDL();
            _uC_300 = new UC_300();
            uC_ReportExcel.ListeleClick += new System.EventHandler(this.UC_ReportExcel_ListeleClick);
            uC_ReportExcel.DesignerClick += new System.EventHandler(this.UC_ReportExcel_DesignerClick);
        }




        //Events
        private void UC_ReportExcel_DesignerClick(object sender, EventArgs e)
        {
            try
            {
                Loading.Show(Utilities.Oturum.o, this);
                // Passing true skips the form-name check, so design can start with no form chosen;
                // a failed fetch arrives as an unsuccessful result, not an exception.
                var data = GetDataSet(true);
                if (!data.Success)
                {
                    Loading.Close();
                    this.Enabled = false;
                    _tl.MesajGoster(Text, data.Message, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                uC_ReportExcel.DesignReport(data.Data);
                Loading.Close();
            }
            catch (Exception ex)
            {
                Loading.Close();
                this.Enabled = false;
                _tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                this.Enabled = true;
            }
        }
        private void UC_ReportExcel_ListeleClick(object sender, EventArgs e)
        {
            try
            {
                Loading.Show(Utilities.Oturum.o, this);
                var data = GetDataSet(false);
                // A null result means no form was chosen in list mode; GetDataSet has already
                // closed the indicator and shown the warning, so nothing remains to do.
                if (data == null)
                    return;
                if (!data.Success)
                {
                    Loading.Close();
                    this.Enabled = false;
                    _tl.MesajGoster(Text, data.Message, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                uC_ReportExcel.ShowReport(data.Data, TeldaRia.Tools.getstring(_uC_300.FormName), 0);
                Loading.Close();
            }
            catch (Exception ex)
            {
                Loading.Close();
                this.Enabled = false;
                _tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                this.Enabled = true;
            }
        }
        private void frm_300_GelirGider_Load(object sender, EventArgs e)
        {
            // The filter control must be initialised before the report control receives it in the
            // next call.
            _uC_300.Init(this);
            uC_ReportExcel.Init(this, _uC_300, Text);
        }



        //Methods
        public Reel.Core.Utilities.Results.DataResult<DataSet> GetDataSet(bool Tasarla)
        {
            try
            {               
                // Listing needs a form name, design does not: with Tasarla false and an empty
                // FormName the user is warned and null comes back instead of a result.
                if (string.IsNullOrEmpty(_uC_300.FormName) && !Tasarla)
                {
                    Loading.Close();
                    this.Enabled = false;
                    _tl.MesajGoster(Text, "Form Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return null;
                }
                // Only the first and last dates reach the query; the form name is not passed to
                // it.
                var data = _mdl.Get300(Utilities.Oturum.o, _uC_300.IlkTarih, _uC_300.SonTarih);

                return new SuccessDataResult<DataSet>(data);
            }
            catch (Exception ex)
            {
                // Any exception becomes an error result holding the full exception text, which the
                // caller shows as a warning.
                return new ErrorDataResult<DataSet>(ex.ToString());                
            }
        }
    }
}
