/*
 * Groups one current-account record with three chart-of-accounts records and one region record in
 * a single container type, Evrak. It holds data only and has no logic, so filling these five
 * properties is left to whoever builds an Evrak.
 */
using Newtonsoft.Json;
using WelmeVia.MIKRO.Ortak;
using ZallaNix.OrtakTanimlar;
using TeldaRia;
using static TeldaRia.enumarations;
using TeldaRia.Utilities;
using System.Data.SqlClient;

namespace ZallaNix.MIKRO
{
    public class CARI_HESAPLAR_MDL
    {
        public class Evrak
        {
            public WelmeVia.MIKRO.Ortak.CARI_HESAPLAR cari { get; set; }
            public WelmeVia.MIKRO.Ortak.MUHASEBE_HESAP_PLANI muh1 { get; set; }
            public WelmeVia.MIKRO.Ortak.MUHASEBE_HESAP_PLANI muh2 { get; set; }
            public WelmeVia.MIKRO.Ortak.MUHASEBE_HESAP_PLANI muh3 { get; set; }
            public WelmeVia.MIKRO.Ortak.CARI_HESAP_BOLGELERI bol { get; set; }
        }
    }
}
