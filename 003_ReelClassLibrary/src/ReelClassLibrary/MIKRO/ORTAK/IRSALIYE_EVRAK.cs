/*
 * Holds one document header with four MikroERP enum values, an EskiEvrak flag, header codes and
 * names, and a list of IRSALIYE_SATIR lines that the constructor starts empty. The header's
 * DovizNo and ProjeKodu are separate from the per-line DovizNo and ProjeKodu, and nothing here
 * copies one to the other.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace ReelClassLibrary.MIKRO.ORTAK
{
    public class IRSALIYE_EVRAK
    {
        public IRSALIYE_EVRAK()
        {
            this.Lines = new List<IRSALIYE_SATIR>();
        }
        /// <summary>
        /// Each of these four properties shares its name with its enum type, which C# resolves by
        /// context; the fully qualified type names keep the declarations unambiguous.
        /// </summary>
        public ReelClassLibrary.ORTAK.ENUM.MikroERP.STOKHAREKETTIP STOKHAREKETTIP { get; set; }
        public ReelClassLibrary.ORTAK.ENUM.MikroERP.STOKHAREKETCINS STOKHAREKETCINS { get; set; }
        public ReelClassLibrary.ORTAK.ENUM.MikroERP.STOKHAREKETEVRAKTIPI STOKHAREKETEVRAKTIPI { get; set; }
        public ReelClassLibrary.ORTAK.ENUM.MikroERP.NORMALIADE NORMALIADE { get; set; }
        public bool EskiEvrak { get; set; }
        public string EvrakSeri { get; set; }

        public int EvrakSira { get; set; }

        public DateTime EvrakTarihi { get; set; }

        public string BelgeNo { get; set; }

        public DateTime BelgeTarihi { get; set; }

        public string CariKod { get; set; }

        public string CariUnvan { get; set; }

        public int DovizNo { get; set; }

        public string ProjeKodu { get; set; }

        public string ProjeIsmi { get; set; }

        public string SrmKodu { get; set; }

        public string SrmIsmi { get; set; }

        public DateTime KabulTarihi { get; set; }

        public int OdemePlani { get; set; }

        public int DepoNo { get; set; }

        public string DepoIsmi { get; set; }

        public string PlasiyerKodu { get; set; }

        public string PlasiyerIsmi { get; set; }

        public List<IRSALIYE_SATIR> Lines { get; set; }
    }
}
