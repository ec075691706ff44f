// Written for the 341 screen (frm341List's responsibility-centre trial balance load, which no file
// held): the period's journal lines by responsibility centre, saved by
// mdl_341.SorumlulukMerkezliGiderKaydet.
using System.Collections.Generic;
using TeldaRia;
using ZallaNix.MuhasebeYonetimi.Operasyonlar;

namespace BririLix.MuhasebeYonetimi.Operasyonlar
{
    public class frm341AddMizanSrm : frm341Aktarim<mdl_341.SorumlulukMerkeziMizan>
    {
        public frm341AddMizanSrm() : base("Sorumluluk Merkezli Mizan Aktarımı")
        {
        }

        protected override DefaultReturn Kaydet(int yil, int ay, bool mevcutuSil, List<mdl_341.SorumlulukMerkeziMizan> data)
        {
            return _mdl.SorumlulukMerkezliGiderKaydet(new mdl_341.SorumlulukMerkezliGiderUpsertRequest { SelectedYear = yil, SelectedMonth = ay, DeleteIfExist = mevcutuSil, Data = data });
        }
    }
}
