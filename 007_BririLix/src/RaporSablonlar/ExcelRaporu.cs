using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using BririLix.SharedForms;
using BririLix.UserControl;

namespace BririLix.RaporSablonlar
{
    /// <summary>
    /// The report screens over REPORT_EXCEL_MDL's data that no screen of their own holds (222, 252, 298), as the other
    /// UC_ReportExcel reports are (224): a filter of the report's form (UC_ReportFormName) and the editors that the data
    /// takes; Listele fills the chosen form with the data, Tasarla designs a form over it.
    /// </summary>
    public class ExcelRaporu : XtraForm
    {
        readonly Sistem.Tools _tl = new Sistem.Tools();
        readonly UC_ReportExcel UCReportExcel = new UC_ReportExcel { Dock = DockStyle.Fill, Name = "UCReportExcel" };
        readonly UC_ReportFormName UCReportFormName = new UC_ReportFormName { Name = "UCReportFormName", Size = new Size(310, 28) };
        readonly BaseUserControl _suzgec = new BaseUserControl { Size = new Size(320, 36) };
        readonly Func<DataSet> _veri;
        int _y = 8;

        protected ExcelRaporu(string baslik, Func<DataSet> veri)
        {
            _veri = veri;
            Text = baslik;
            ClientSize = new Size(1188, 736);
            Controls.Add(UCReportExcel);
            UCReportExcel.ListeleClick += (s, e) => Goster(false);
            UCReportExcel.DesignerClick += (s, e) => Goster(true);
            Load += (s, e) =>
            {
                UCReportFormName.Location = new Point(3, _y);
                _suzgec.Controls.Add(UCReportFormName);
                _suzgec.Height = _y + 36;
                UCReportFormName.Init(this);
                UCReportExcel.Init(this, _suzgec, Text);
            };
        }

        /// <summary>An editor of the data's filter, with its caption.</summary>
        protected T Suzgec<T>(string baslik, T editor) where T : Control
        {
            _suzgec.Controls.Add(new LabelControl { Text = baslik, Location = new Point(8, _y + 3), Size = new Size(90, 13) });
            editor.Location = new Point(104, _y);
            editor.Size = new Size(200, 20);
            _suzgec.Controls.Add(editor);
            _y += 28;
            return editor;
        }

        void Goster(bool tasarla)
        {
            try
            {
                string formAdi = TeldaRia.Tools.getstring(UCReportFormName.EditValue);
                if (!tasarla && string.IsNullOrEmpty(formAdi))
                {
                    _tl.MesajGoster(Text, "Form Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                var ds = _veri();
                if (tasarla) UCReportExcel.DesignReport(ds);
                else UCReportExcel.ShowReport(ds, formAdi, 0);
                Loading.Close();
            }
            catch (Exception ex)
            {
                Loading.Close();
                _tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
