/*
 * Holds one currency row and builds a single display string from its symbol and name.
 */
using System.ComponentModel;

namespace ReelClassLibrary.MIKRO.ORTAK
{
    public class DOVIZLER
    {
        [DisplayName("Döviz No")]
        public int DovizNo { get; set; }

        [DisplayName("Döviz Sembolu")]
        public string DovizSembolu { get; set; }

        [DisplayName("Döviz Adı")]
        public string DovizAdi { get; set; }

        /// <summary>
        /// Uses only the trimmed DovizAdi when DovizSembolu is null or empty; otherwise it joins
        /// symbol, a space and name, so "$ " and " USD" give "$ USD". A whitespace-only symbol
        /// passes the check and leaves a leading space, and a null DovizAdi throws
        /// NullReferenceException on Trim.
        /// </summary>
        [DisplayName("Döviz")]
        public string DovizSebolveAdi
        {
            get
            {
                string result = string.Empty;
                if (string.IsNullOrEmpty(DovizSembolu))
                {
                    result = DovizAdi.Trim();
                }
                else
                {
                    result = DovizSembolu.Trim() + " " + DovizAdi.Trim();
                }

                return result;
            }
        }
    }
}
