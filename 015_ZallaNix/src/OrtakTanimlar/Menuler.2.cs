using System;
using System.IO;
using System.Text;
using TeldaRia;

namespace ZallaNix.OrtakTanimlar
{
    public partial class Menuler
    {
        /// <summary>
        /// The program's whole menu catalogue (Menus as JSON), read from the Menuler.json resource
        /// that this assembly carries: one entry per screen that BririLix.Sistem.Tools.Setforms opens.
        /// </summary>
        public DefaultReturn MenuListesi()
        {
            DefaultReturn dRet = new DefaultReturn();
            try
            {
                using (Stream s = typeof(Menuler).Assembly.GetManifestResourceStream("ZallaNix.OrtakTanimlar.Menuler.json"))
                using (StreamReader r = new StreamReader(s, Encoding.UTF8))
                {
                    dRet.Sonuc = r.ReadToEnd();
                    dRet.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                dRet.Basarili = false;
                dRet.Sonuc = ex.ToString();
            }
            return dRet;
        }
    }
}
