using Reel.Entities.Dtos.TMSDespatches;

// The income/expense line dialog of the trip detail: the module screen (API/Modules/ModulFormu) over mdl_241, which holds its logic.
namespace BririLix.TMS.Operasyon
{
    public class frm_241_GelirGiderEkle : BririLix.API.Modules.ModulFormu
    {
        /// <summary>True once a line is confirmed; the caller then reads Data.</summary>
        public bool IsSelected { get; set; }
        public TMSDespatchIncomeExpenseSelectDto Data { get; set; }

        public frm_241_GelirGiderEkle(int id, int tmsDespatchId, TMSDespatchIncomeExpenseSelectDto row, bool isIncome, bool getOrderCurrentAccount) : base(new ZallaNix.TMS.Operasyonlar.mdl_241(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Sefer Listesi")
        {
            Data = row;
        }
    }
}
