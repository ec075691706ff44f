using System.Data;
using System.Windows.Forms;
using Newtonsoft.Json;
using BririLix.SharedForms;
using TeldaRia;

namespace BririLix.RaporSablonlar
{
    /// <summary>
    /// What the report templates do alike with a module's answer: a failed answer is shown over the
    /// disabled host form and gives null, a successful one is the JSON table it carries; a code
    /// search is shown in the F10 list and gives the first column of the row picked.
    /// </summary>
    internal static class RaporSablonOrtak
    {
        internal static DataTable Tablo(Form form, Control sablon, DefaultReturn dr)
        {
            if (!dr.Basarili)
            {
                Hata(form, sablon, dr.Sonuc, MessageBoxIcon.Warning);
                return null;
            }
            // A module that fills a data set (Doldur(cmd, true)) answers an object whose first table is the list.
            if (dr.Sonuc.TrimStart().StartsWith("{")) return JsonConvert.DeserializeObject<DataSet>(dr.Sonuc).Tables[0];
            return JsonConvert.DeserializeObject<DataTable>(dr.Sonuc);
        }

        internal static string Sec(Form form, Control sablon, DefaultReturn dr)
        {
            if (!dr.Basarili)
            {
                Hata(form, sablon, dr.Sonuc, MessageBoxIcon.Warning);
                return null;
            }
            DataTable dt = JsonConvert.DeserializeObject<DataTable>(dr.Sonuc);
            using (UserControl.F10 f10 = new UserControl.F10(dt, sablon.Size, sablon.Location))
            {
                Loading.Close();
                f10.ShowDialog();
                return f10.selected ? Tools.getstring(f10.GetValue(0)) : null;
            }
        }

        /// <summary>
        /// Name of the account, stock or responsibility centre code read back from the card
        /// (field alan of the card's JSON); null when the card can't be read.
        /// </summary>
        internal static string Isim(Form form, Control sablon, DefaultReturn dr, string alan)
        {
            if (!dr.Basarili)
            {
                Hata(form, sablon, dr.Sonuc, MessageBoxIcon.Warning);
                return null;
            }
            return Tools.getstring(Newtonsoft.Json.Linq.JObject.Parse(dr.Sonuc)[alan]);
        }

        internal static int MenuNo(Form form)
        {
            return Tools.Tamsayi(form?.Tag);
        }

        internal static void Hata(Form form, Control sablon, string mesaj, MessageBoxIcon icon)
        {
            Loading.Close();
            if (form != null) form.Enabled = false;
            new Sistem.Tools().MesajGoster(sablon.Text, mesaj, MessageBoxButtons.OK, icon);
            if (form != null) form.Enabled = true;
        }
    }
}
