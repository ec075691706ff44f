using System.Collections.Generic;
using System.Windows.Forms;
using Newtonsoft.Json;
using ZallaNix.Sistem.Raporlar;
using static TeldaRia.Utilities.Oturum;

namespace BririLix.RaporSablonlar
{
    /// <summary>
    /// Report template of the SQL Agent job list (80); the list takes no filter.
    /// </summary>
    public partial class SQLJob : DevExpress.XtraEditors.XtraUserControl
    {
        Form _form;

        public SQLJob()
        {
            InitializeComponent();
        }

        public void Init(Form form)
        {
            _form = form;
        }

        /// <summary>
        /// The jobs as the module's rows; null after showing the message when the list fails.
        /// </summary>
        public List<mdl_80_SQLJob.DataSource> Listele()
        {
            TeldaRia.DefaultReturn dr = new mdl_80_SQLJob(o, o.session).Listele();
            if (!dr.Basarili)
            {
                RaporSablonOrtak.Hata(_form, this, dr.Sonuc, MessageBoxIcon.Warning);
                return null;
            }
            return JsonConvert.DeserializeObject<List<mdl_80_SQLJob.DataSource>>(dr.Sonuc);
        }
    }
}
