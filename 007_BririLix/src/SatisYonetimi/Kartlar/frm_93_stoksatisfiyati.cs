// The screen Tools maps menus 93, 105 and 430 to; nothing in the first commit says what it shows.
namespace BririLix.SatisYonetimi.Kartlar
{
    public class frm_93_stoksatisfiyati : DevExpress.XtraEditors.XtraForm
    {
        public DevExpress.XtraEditors.TextEdit txtstokkodu;

        public frm_93_stoksatisfiyati()
        {
            txtstokkodu = new DevExpress.XtraEditors.TextEdit { Name = "txtstokkodu", Dock = System.Windows.Forms.DockStyle.Top };
            txtstokkodu.KeyDown += txtstokkodu_KeyDown;
            Controls.Add(txtstokkodu);
        }

        // The order screens (82, 367) fill the stock code and send Enter to load its price list; nothing in the first commit says how the list is read.
        public void txtstokkodu_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }
    }
}
