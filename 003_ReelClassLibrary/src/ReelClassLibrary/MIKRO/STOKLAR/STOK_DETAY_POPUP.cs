/*
 * Pairs each stock detail value with a _visible flag and carries the dsstokrenkleri and
 * dsstokbedenleri lists, each with its own int pointer. sto_renk_pointer has the same name and
 * type as STOK_RENK_DETAYLARI.sto_renk_pointer, so it can be matched against that list. Both lists
 * stay null until assigned.
 */
using System.Collections.Generic;

namespace ReelClassLibrary.MIKRO.STOKLAR
{
    public class STOK_DETAY_POPUP
    {
        public string sto_partikodu { get; set; }
        public bool sto_partikodu_visible { get; set; }
        public int sto_lotno { get; set; }
        public bool sto_lotno_visible { get; set; }
        public string sto_serino { get; set; }
        public List<STOK_RENK_DETAYLARI> dsstokrenkleri { get; set; }
        public int sto_renk_pointer { get; set; }
        public bool sto_renk_visible { get; set; }
        public List<STOK_BEDEN_DETAYLARI> dsstokbedenleri { get; set; }
        public int sto_beden_pointer { get; set; }
        public bool sto_beden_visible { get; set; }
    }
}
