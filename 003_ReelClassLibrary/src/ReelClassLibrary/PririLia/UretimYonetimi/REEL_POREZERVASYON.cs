/*
 * Header with a Guid key, EvrakSeri, EvrakSira and PlanlamaTarihi over its
 * REEL_POREZERVASYON_DETAY lines. Details is not initialised and stays null until assigned.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace ReelClassLibrary.PririLia.UretimYonetimi
{
    public class REEL_POREZERVASYON
    {
        public Guid RezervEvrakID { get; set; }
        public string EvrakSeri { get; set; }
        public int EvrakSira { get; set; }
        public DateTime PlanlamaTarihi { get; set; }
        public List<REEL_POREZERVASYON_DETAY> Details { get; set; }
    }
}
