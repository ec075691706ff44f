using ZallaNix.Sistem.PrintOptions;
using TeldaRia;
using System;
using System.Data;
using System.Windows.Forms;
using Oturum = TeldaRia.Utilities.Oturum;

namespace BririLix.Sistem.PrintOptions
{
    /// <summary>
    /// The form design screen of a stored report layout (REEL_REPX: menu, print name, form name):
    /// shows the data the layout is fed and the layout's text, which is edited here and saved back
    /// to REEL_REPX; a layout file can be loaded in its place.
    /// </summary>
    public partial class frmreportdesigner : DevExpress.XtraEditors.XtraForm
    {
        readonly reportviewer _rw;
        readonly mdlprintfunctions.REEL_REPX _repx;
        Tools tl = new Tools();

        public frmreportdesigner(reportviewer rw, mdlprintfunctions.REEL_REPX repx)
        {
            InitializeComponent();
            _rw = rw;
            _repx = repx;
        }

        private void frmreportdesigner_Load(object sender, EventArgs e)
        {
            Text = "Form Tasarımı - " + _repx.repx_formname;
            object ds = _rw.DataSource;
            gcdata.DataSource = ds is DataSet set && set.Tables.Count > 0 ? set.Tables[0] : ds;
            txtlayout.Text = _rw.Layout ?? string.Empty;
        }

        private void btnyukle_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog fd = new OpenFileDialog { Filter = "*.repx|*.repx" })
            {
                if (fd.ShowDialog() != DialogResult.OK)
                    return;
                _rw.LoadLayout(fd.FileName);
                txtlayout.Text = _rw.Layout;
            }
        }

        private void btnkaydet_Click(object sender, EventArgs e)
        {
            try
            {
                _rw.Layout = txtlayout.Text;
                _repx.repx_data = txtlayout.Text;
                if (_repx.repx_guid == Guid.Empty)
                    _repx.repx_guid = Guid.NewGuid();
                DefaultReturn dr = new mdlprintfunctions(Oturum.o, Oturum.o.session).Kaydet(_repx);
                if (!dr.Basarili)
                {
                    tl.MesajGoster(Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                tl.MesajGoster(Text, "Form Kaydedildi!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
