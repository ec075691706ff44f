/*
 * Builds a report form that gathers filter values from a UC_229 control hosted inside a
 * UC_ReportExcel control, and fetches a DataSet for them through REPORT_EXCEL_MDL.Get229Data. The
 * host control raises two events: listing shows the data under the chosen form name, while
 * designing opens the report designer on the same data. Both handlers go through GetDataSet, which
 * wraps the query in a DataResult so a failed query comes back as a warning message instead of an
 * exception. The Load handler initializes both controls and passes the filter control to the host.
 */
using Utilities = TeldaRia.Utilities;
using DevExpress.XtraEditors;
using Reel.Core.Utilities.Results;
using BririLix.Sistem;
using BririLix.SharedForms;
using BririLix.UserControl;
using ZallaNix.MIKRO.MDL;
using TeldaRia;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace BririLix.UretimYonetimi.Raporlar
{
    public class frm_229_NamluTakipRaporu : XtraForm
    {
        readonly Sistem.Tools _tl;
        readonly REPORT_EXCEL_MDL _mdl;
        readonly UC_229 _uc229;
        private UC_ReportExcel UCReportExcel;
        private IContainer components = null;
        public frm_229_NamluTakipRaporu()
        {
            InitializeComponent();
            _tl = new Sistem.Tools();
            _mdl = new REPORT_EXCEL_MDL();
            // The filter control is created here but only placed on screen when the Load handler
            // passes it to UCReportExcel.Init.
            _uc229 = new UC_229();

            UCReportExcel.ListeleClick += UCReportExcel_ListeleClick;
            UCReportExcel.DesignerClick += UCReportExcel_DesignerClick;
        }
        void UCReportExcel_DesignerClick(object sender, EventArgs e)
        {
            try
            {
                Loading.Show(Utilities.Oturum.o, this);
                // Passing true skips GetDataSet's form-name check, so the designer can open with
                // no form chosen and a null result cannot come back here.
                Reel.Core.Utilities.Results.DataResult<DataSet> result = GetDataSet(true);
                if (result.Success == false)
                {
                    Loading.Close();
                    this.Enabled = false;
                    _tl.MesajGoster(this.Text, result.Message, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                UCReportExcel.DesignReport(result.Data);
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
        void UCReportExcel_ListeleClick(object sender, EventArgs e)
        {
            try
            {
                Loading.Show(Utilities.Oturum.o, this);
                Reel.Core.Utilities.Results.DataResult<DataSet> result = GetDataSet(false);
                // A null result means GetDataSet found no form name and has already closed the
                // loading indicator and shown its own warning.
                if (result == null)
                    return;
                if (result.Success == false)
                {
                    Loading.Close();
                    this.Enabled = false;
                    _tl.MesajGoster(this.Text, result.Message, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                // The selected form name goes through TeldaRia.Tools.getstring before it is used
                // as the report name.
                UCReportExcel.ShowReport(result.Data, TeldaRia.Tools.getstring(_uc229.FormName), 0d);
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
        /// Returns null only when listing (Tasarla false) with no form name, after closing the
        /// loading indicator and warning the user. Otherwise it returns a success result holding
        /// the query data, or an error result carrying the full exception text.
        /// </summary>
        public Reel.Core.Utilities.Results.DataResult<DataSet> GetDataSet(bool Tasarla)
        {
            try
            {
                if (string.IsNullOrEmpty(_uc229.FormName) && Tasarla == false)
                {
                    Loading.Close();
                    this.Enabled = false;
                    _tl.MesajGoster(this.Text, "Form Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return null;
                }
                // The serial number, PO, stock code and warehouse filters are read from the filter
                // control at call time, so they reflect whatever the user has entered when the
                // event fires.
                DataSet ds = _mdl.Get229Data(Utilities.Oturum.o, _uc229.SeriNo, _uc229.PO, _uc229.Stokkodu, _uc229.Depo);
                return new SuccessDataResult<DataSet>(ds);
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<DataSet>(ex.ToString());
            }
        }

        /// <summary>
        /// The filter control is initialized before it is handed to the report host, which also
        /// receives the form caption.
        /// </summary>
        private void frm_229_NamluTakipRaporu_Load(object sender, EventArgs e)
        {
            _uc229.Init(this);
            UCReportExcel.Init(this, _uc229, Text);
        }

        private void UCReportExcel_Load(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.UCReportExcel = new UC_ReportExcel();
            this.SuspendLayout();
            this.UCReportExcel.Dock = DockStyle.Fill;
            this.UCReportExcel.Location = new Point(0, 0);
            this.UCReportExcel.Margin = new Padding(3, 4, 3, 4);
            this.UCReportExcel.Name = "UCReportExcel";
            this.UCReportExcel.Size = new Size(1090, 891);
            this.UCReportExcel.TabIndex = 0;
            this.UCReportExcel.Load += new EventHandler(this.UCReportExcel_Load);
            this.AutoScaleDimensions = new SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1090, 891);
            this.Controls.Add(this.UCReportExcel);
            this.Name = "frm_229_NamluTakipRaporu";
            this.Text = "frm_229_NamluTakipRaporu";
            this.Load += new EventHandler(this.frm_229_NamluTakipRaporu_Load);
            this.ResumeLayout(false);
        }
    }
}
