/*
 * Holds one order header with its lines; the constructor starts the Details list empty, so lines
 * can be appended straight away.
 */
using System;
using System.Collections.Generic;

namespace ReelClassLibrary.MIKRO.ORTAK
{
    public class EDI_ORDER
    {
        public EDI_ORDER()
        {
            this.Details = new List<EDI_ORDERDETAIL>();
        }

        public string EvrakSeri { get; set; }
        /// <summary>
        /// EvrakSira is a string here, while the other document types use an int.
        /// </summary>
        public string EvrakSira { get; set; }
        public DateTime EvrakTarihi { get; set; }
        public string BelgeNo { get; set; }
        public DateTime BelgeTarihi { get; set; }
        public string CariKod { get; set; }
        public int AdresNo { get; set; }
        public DateTime TeslimTarihi { get; set; }
        public List<EDI_ORDERDETAIL> Details { get; set; }
    }
}
