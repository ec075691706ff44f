/*
 * Bundles each project's order lines into package lines defined by a list of packages. For every
 * distinct project code, each package in turn gets the largest whole count its component lines can
 * cover. If that count is above zero, one package line is appended, the components are drawn down
 * by that count, and the project's emptied non-package lines are removed. Packages are processed
 * in list order on the same list, so earlier packages use up components before later ones see
 * them.
 */
using Newtonsoft.Json;
using ReelClassLibrary;
using static ZallaNix.SatisYonetimi.Raporlar.mdl_424;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;

namespace BririLix.SatisYonetimi.Raporlar
{
    public static class PaketlemeExtensions
    {
        /// <summary>
        /// Tüketim sonrası fazla kayıtlar silinir
        /// </summary>
        public static void PaketleHepsini(
         this List<SIPARIS_ViewModel> siparisler,
         List<Paket> paketler)
        {
            // A null list on either side leaves the orders unchanged.
            if (siparisler == null || paketler == null)
                return;

            // Blank or whitespace project codes are skipped, so their lines are never packaged.
            List<string> projeKodlari = siparisler
                .Where(s => !string.IsNullOrWhiteSpace(s.ProjeKodu))
                .Select(s => s.ProjeKodu)
                .Distinct()
                .ToList();

            foreach (var proje in projeKodlari)
                PaketleTekSiparis(siparisler, paketler, proje);
        }

        private static void PaketleTekSiparis(
            List<SIPARIS_ViewModel> siparisler,
            List<Paket> paketler,
            string projeKodu)
        {
            // The count is recomputed for each package from current quantities, which earlier
            // packages may already have reduced.
            foreach (var paket in paketler)
            {
                int cikabilecek = HesaplaCikabilecekPaketAdedi(siparisler, paket, projeKodu);
                if (cikabilecek <= 0) continue;

                // This list cannot be empty here, because a count above zero requires a project
                // line with positive quantity, so sablon[0] exists. AlisFiyati sums every current
                // line of the project, including package lines added earlier.
                var sablon = siparisler.FindAll(x => x.ProjeKodu == projeKodu);

                // 1) Paketi ekle (bir kere)
                siparisler.Add(new SIPARIS_ViewModel
                {
                    ProjeKodu = projeKodu,
                    StokKodu = paket.PaketKodu,
                    Miktar1 = paket.Miktar * cikabilecek,
                    EvrakTarihi = sablon[0].EvrakTarihi,
                    SiparisType = sablon[0].SiparisType,
                    SiparisTipi = sablon[0].SiparisTipi,
                    SorumlulukMerkezi = sablon[0].SorumlulukMerkezi,
                    Statu = sablon[0].Statu,
                    ProjeAdi = sablon[0].ProjeAdi,
                    Marka = sablon[0].Marka,
                    AlisFiyati = sablon.Sum(x => x.AlisFiyati)
                });

                // 2) Stokları tüket
                foreach (var stok in paket.Stoklar)
                {
                    // Per-package component quantity times package count; the count was bounded so
                    // the project has at least this much in total.
                    decimal tuketim = stok.Miktar * cikabilecek;
                    TuketStokMiktari(siparisler, stok.StokKodu, tuketim, projeKodu);
                }

                // 3) Paket dışı ve 0 kalan kayıtları sil (Paketlerdeki ürünleri dokunma!)
                siparisler.RemoveAll(s =>
                    s.ProjeKodu == projeKodu &&
                    s.Miktar1 <= 0 &&
                    !paketler.Any(p => p.PaketKodu == s.StokKodu));
            }
        }


        private static int HesaplaCikabilecekPaketAdedi(
            List<SIPARIS_ViewModel> siparisler,
            Paket paket,
            string projeKodu)
        {
            if (paket?.Stoklar == null || paket.Stoklar.Count == 0)
                return 0;

            int? minAdet = null;

            foreach (var stok in paket.Stoklar)
            {
                if (stok.Miktar <= 0)
                    return 0;

                decimal elimde = siparisler
                    .Where(s => s.ProjeKodu == projeKodu && s.StokKodu == stok.StokKodu)
                    .Sum(s => s.Miktar1);

                if (elimde <= 0)
                    return 0;

                // Example: a component needing 2 with 7 on hand gives floor(3.5) = 3; another
                // needing 1 with 5 gives 5; the minimum, 3, is returned.
                int adet = (int)Math.Floor(elimde / stok.Miktar);
                if (adet <= 0)
                    return 0;

                minAdet = minAdet.HasValue
                    ? Math.Min(minAdet.Value, adet)
                    : adet;
            }

            // The loop returns 0 on any failing component, so this is the smallest per-component
            // count.
            return minAdet ?? 0;
        }

        private static void TuketStokMiktari(
            List<SIPARIS_ViewModel> siparisler,
            string stokKodu,
            decimal tuketim,
            string projeKodu)
        {
            if (tuketim <= 0) return;

            var satirlar = siparisler
                .Where(s =>
                    s.ProjeKodu == projeKodu &&
                    s.StokKodu == stokKodu &&
                    s.Miktar1 > 0)
                .ToList();

            foreach (var satir in satirlar)
            {
                if (tuketim <= 0)
                    break;

                // Rows are drained greedily in list order, each down to zero at most, until the
                // requested amount is consumed.
                decimal kullanilan = Math.Min(satir.Miktar1, tuketim);

                satir.Miktar1 -= kullanilan;
                tuketim -= kullanilan;
            }
        }
    }
}
