using Utilities = TeldaRia.Utilities;
using ZallaNix.MIKRO.MDL;
using System;
using System.Data;
using System.Windows.Forms;

namespace BririLix.MuhasebeYonetimi.Raporlar
{
    /// <summary>
    /// Filter panel of the periodic account balance report: the values the screen reads, the report form chosen.
    /// </summary>
    public partial class UC_235 : BaseUserControl
    {
        Form _form;
        REPORT_EXCEL_MDL mdl;
        public UC_235()
        {
            InitializeComponent();
        }

        public DateTime IlkTarih
        {
            get { return dtIlkTarih.DateTime.Date; }
        }

        public int DonemSayisi
        {
            get { return (int)spnDonemSayisi.Value; }
        }

        public string FormName
        {
            get { return TeldaRia.Tools.getstring(UCReportFormName.EditValue); }
        }

        /// <summary>
        /// This must run before the screen reads the panel: the form (whose Tag is the menu number)
        /// and the module are only taken here.
        /// </summary>
        public void Init(Form form)
        {
            _form = form;
            mdl = new REPORT_EXCEL_MDL();
            UCReportFormName.Init(_form);
        }
    }
}
