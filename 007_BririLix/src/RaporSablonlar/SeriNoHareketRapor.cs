using System.Data;
using System.Windows.Forms;
using ZallaNix.StokYonetimi.Raporlar;
using static TeldaRia.Utilities.Oturum;

namespace BririLix.RaporSablonlar
{
    /// <summary>
    /// Report filter of the serial number movement report (161): the movements of one serial
    /// number.
    /// </summary>
    public partial class SeriNoHareketRapor : DevExpress.XtraEditors.XtraUserControl
    {
        Form _form;

        public SeriNoHareketRapor()
        {
            InitializeComponent();
        }

        public void Init(Form form)
        {
            _form = form;
        }

        public DataTable Listele()
        {
            var mdl = new mdl_161_serinohareketraporu(o, o.session);
            return RaporSablonOrtak.Tablo(_form, this, mdl.Listele(new mdl_161_serinohareketraporu.SeriNo { Serino = txtSerino.Text }));
        }
    }
}
