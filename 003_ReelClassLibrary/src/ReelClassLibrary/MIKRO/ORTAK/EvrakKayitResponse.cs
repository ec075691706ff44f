/*
 * Returns a saved document's series and sequence and joins them for display.
 */
namespace ReelClassLibrary.MIKRO.ORTAK
{
    public class EvrakKayitResponse
    {
        public string EvrakSeri { get; set; }
        public int EvrakSira { get; set; }

        /// <summary>
        /// A null or empty series gives only the number, such as "42"; otherwise the result is
        /// "A-42".
        /// </summary>
        public string EvrakSeriSira
        {
            get
            {
                if (string.IsNullOrEmpty(EvrakSeri))
                {
                    return EvrakSira.ToString();
                }
                return string.Format("{0}-{1}", this.EvrakSeri, this.EvrakSira);
            }
        }
    }
}
