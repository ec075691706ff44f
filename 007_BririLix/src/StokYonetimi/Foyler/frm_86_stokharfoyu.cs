/*
 * Hosts a StokHareketFoyu report template inside the RaporSablon control. The constructors wire
 * its events, and Load initialises it with the stock code and name and places it. Every listing
 * path runs Listele and passes the resulting DataTable to RaporSablon.SetDataSource between
 * Loading.Show and Loading.Close.
 */
using Utilities = TeldaRia.Utilities;
using TeldaRia;
using System;
using System.Windows.Forms;

namespace BririLix.StokYonetimi.Foyler
{
    public partial class frm_86_stokharfoyu : DevExpress.XtraEditors.XtraForm
    {
        RaporSablonlar.StokHareketFoyu _stokHareketFoyu;
        string _stokKodu, _stokIsmi;
        public frm_86_stokharfoyu()
        {
            InitializeComponent();
            // Must come after InitializeComponent, because Init subscribes to RaporSablon, which
            // InitializeComponent creates.
            Init();
            _stokKodu = string.Empty;
            _stokIsmi = string.Empty;
        }

        public frm_86_stokharfoyu(string stokKodu,string stokIsmi)
        {
            InitializeComponent();
            Init();
            _stokKodu = stokKodu;
            _stokIsmi = stokIsmi;
        }
        public void Init()
        {
            _stokHareketFoyu = new RaporSablonlar.StokHareketFoyu();
            _stokHareketFoyu.DepoKeyDown += _stokHareketFoyu_DepoKeyDown;
            _stokHareketFoyu.btnBackNextClick += _stokHareketFoyu_btnBackNextClick;
            RaporSablon.ListeleClick += RaporSablon_ListeleClick;
        }

        private void _stokHareketFoyu_btnBackNextClick(object sender, EventArgs e)
        {
            SharedForms.Loading.Show(Utilities.Oturum.o, this);
            System.Data.DataTable dt = _stokHareketFoyu.Listele();
            RaporSablon.SetDataSource(dt);
            SharedForms.Loading.Close();
        }

        private void _stokHareketFoyu_DepoKeyDown(object sender, EventArgs e)
        {
            RaporSablon_ListeleClick(null, null);
        }

        private void RaporSablon_ListeleClick(object sender, EventArgs e)
        {
            SharedForms.Loading.Show(Utilities.Oturum.o, this);
            System.Data.DataTable dt = _stokHareketFoyu.Listele();
            RaporSablon.SetDataSource(dt);
            SharedForms.Loading.Close();
        }

        private void frm_86_stokharfoyu_Load(object sender, EventArgs e)
        {
            // Runs at Load, after either constructor has stored the stock code and name, so the
            // template receives them here rather than in Init.
            _stokHareketFoyu.Init(this,_stokKodu,_stokIsmi);
            RaporSablon.Yerlestir(this, _stokHareketFoyu,this.Text);
            // Only a form opened with a non-empty stock code lists at once; the parameterless
            // constructor leaves it empty, so that form waits for a Listele click.
            if (!string.IsNullOrEmpty(_stokKodu))
            {
                RaporSablon_ListeleClick(null, null);
            }
        }
    }
}
