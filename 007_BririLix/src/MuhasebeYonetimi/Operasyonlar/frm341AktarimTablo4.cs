// Written for the 341 screen (frm341List's "Tablo 4" load, which no file held): the period's
// work-order operations, saved by mdl_341.Tablo4Kaydet, which the work-order list of the screen reads.
using System.Collections.Generic;
using TeldaRia;
using ZallaNix.MuhasebeYonetimi.Operasyonlar;

namespace BririLix.MuhasebeYonetimi.Operasyonlar
{
    public class frm341AktarimTablo4 : frm341Aktarim<mdl_341.Aktarim4ATabloYeni>
    {
        public frm341AktarimTablo4() : base("Tablo 4 Aktarımı")
        {
        }

        protected override DefaultReturn Kaydet(int yil, int ay, bool mevcutuSil, List<mdl_341.Aktarim4ATabloYeni> data)
        {
            return _mdl.Tablo4Kaydet(new mdl_341.Tablo4UpsertRequest { SelectedYear = yil, SelectedMonth = ay, DeleteIfExist = mevcutuSil, Data = data });
        }
    }
}
