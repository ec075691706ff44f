/*
 * Fetches a dataset through a UC_74 instance and hands it to a docked UC_ReportExcel control,
 * which either shows it as a report or opens it in a report designer. The list button on either
 * control runs the same handler. Both handlers show a loading indicator and ask UC_74 for data.
 * They stop with a warning when the result reports failure and show any exception text as an
 * error. On Load both controls are initialised, and the report control is given the UC_74 instance
 * and the form caption.
 */
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;

namespace BririLix.FinansYonetimi.Raporlar
{
    public class frm_74_EslemeKontrolListesi : XtraForm
    {
        UC_74 _uc74;
        private BririLix.UserControl.UC_ReportExcel uCReportExcel;
        Sistem.Tools _tl = new Sistem.Tools();
        private IContainer components = null;

        public frm_74_EslemeKontrolListesi()
        {
            // InitializeComponent must run first because it creates uCReportExcel, whose events
            // are subscribed below.
            InitializeComponent();

            _uc74 = new UC_74();
            _uc74.ListeleClick += _uc74_ListeleClick;
            uCReportExcel.ListeleClick += UCReportExcel_ListeleClick;
            uCReportExcel.DesignerClick += UCReportExcel_DesignerClick;
        }

        private void _uc74_ListeleClick(object sender, EventArgs e)
        {
            // Forwards with null sender and arguments, which the list handler does not read.
            UCReportExcel_ListeleClick(null, null);
        }

        private void UCReportExcel_DesignerClick(object sender, EventArgs e)
        {
            try
            {
                BririLix.SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);

                var result = _uc74.GetDataSet();
                if (!result.Success)
                {
                    BririLix.SharedForms.Loading.Close();
                    // The form stays disabled while the message box is open and is re-enabled once
                    // it is dismissed.
                    Enabled = false;
                    _tl.MesajGoster(Text, result.Message, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }

                uCReportExcel.DesignReport(result.Data);

                BririLix.SharedForms.Loading.Close();
            }
            catch (Exception ex)
            {
                BririLix.SharedForms.Loading.Close();
                Enabled = false;
                _tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }

        private void UCReportExcel_ListeleClick(object sender, EventArgs e)
        {
            try
            {
                BririLix.SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);

                // Times only the GetDataSet call, because the watch stops before ShowReport; a
                // fetch taking 2.5 seconds passes 2.5 as the third argument.
                Stopwatch w = Stopwatch.StartNew();

                var result = _uc74.GetDataSet();
                if (!result.Success)
                {
                    BririLix.SharedForms.Loading.Close();
                    Enabled = false;
                    _tl.MesajGoster(Text, result.Message, MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }

                w.Stop();

                uCReportExcel.ShowReport(result.Data,"ESLEME", w.Elapsed.TotalSeconds);

                BririLix.SharedForms.Loading.Close();
            }
            catch (Exception ex)
            {
                // Closing the indicator here too keeps it from staying open when GetDataSet or
                // ShowReport throws.
                BririLix.SharedForms.Loading.Close();
                Enabled = false;
                _tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }

        private void frm_74_EslemeKontrolListesi_Load(object sender, EventArgs e)
        {
            _uc74.Init(this);
            // Runs after _uc74.Init, so the report control receives a UC_74 that has already been
            // initialised.
            uCReportExcel.Init(this, _uc74, Text);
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
            uCReportExcel = new BririLix.UserControl.UC_ReportExcel();
            SuspendLayout();
            // 
            // uCReportExcel
            // 
            uCReportExcel.Dock = DockStyle.Fill;
            uCReportExcel.Location = new System.Drawing.Point(0, 0);
            uCReportExcel.Name = "uCReportExcel";
            uCReportExcel.Size = new System.Drawing.Size(794, 502);
            uCReportExcel.TabIndex = 0;
            // 
            // frm_74_EslemeKontrolListesi
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(794, 502);
            Controls.Add(uCReportExcel);
            Name = "frm_74_EslemeKontrolListesi";
            Text = "frm_74_EslemeKontrolListesi";
            Load += frm_74_EslemeKontrolListesi_Load;
            ResumeLayout(false);
        }
    }
}
