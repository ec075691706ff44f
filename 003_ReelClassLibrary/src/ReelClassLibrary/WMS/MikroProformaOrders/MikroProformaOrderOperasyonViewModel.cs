/*
 * Header plus lines for the operasyon view: a subset of proforma header fields and a Details list
 * that the constructor starts empty, so adding lines needs no null check.
 */
using ReelClassLibrary.ORTAK.ENUM;
using System;
using System.Collections.Generic;

namespace ReelClassLibrary.WMS.MikroProformaOrders
{
    public class MikroProformaOrderOperasyonViewModel
    {
        public MikroProformaOrderOperasyonViewModel()
        {
            Details = new List<MikroProformaOrderOperasyonDetailViewModel>();
        }

        public MikroProformaOrderSiparisCinsi SiparisCinsi { get; set; }
        public string BelgeNumarasi { get; set; }
        public DateTime BelgeTarihi { get; set; }
        /// <summary>
        /// This date stays nullable, matching the MikroProformaOrder record.
        /// </summary>
        public DateTime? BeyannameTarihi { get; set; }
        public string CariKod { get; set; }
        public string CariUnvan { get; set; }
        public string ETTN { get; set; }
        public EvetHayir IsEirsaliye { get; set; }
        public List<MikroProformaOrderOperasyonDetailViewModel> Details { get; set; }
    }
}
