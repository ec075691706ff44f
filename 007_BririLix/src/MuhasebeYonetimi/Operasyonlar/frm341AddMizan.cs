// Written for the 341 screen (frm341List's "Mizan" load, which no file held): the period's trial
// balance, saved by mdl_341.MizanKaydet.
using System.Collections.Generic;
using TeldaRia;
using ZallaNix.MuhasebeYonetimi.Operasyonlar;

namespace BririLix.MuhasebeYonetimi.Operasyonlar
{
    public class frm341AddMizan : frm341Aktarim<mdl_341.Mizan>
    {
        public frm341AddMizan() : base("Mizan Aktarımı")
        {
        }

        protected override DefaultReturn Kaydet(int yil, int ay, bool mevcutuSil, List<mdl_341.Mizan> data)
        {
            return _mdl.MizanKaydet(new mdl_341.MizanUpsertRequest { SelectedYear = yil, SelectedMonth = ay, DeleteIfExist = mevcutuSil, Data = data });
        }
    }
}
