// The screen Tools maps menu 160 to: the module screen (API/Modules/ModulFormu) over mdl_160_evraksizmalkabulraporu, which holds its logic.
namespace BririLix.SatinalmaYonetimi.Raporlar
{
    public class frm_160_EvraksizMalkabulRapor : BririLix.API.Modules.ModulFormu
    {
        public frm_160_EvraksizMalkabulRapor() : base(new ZallaNix.SatınAlmaYonetimi.Raporlar.mdl_160_evraksizmalkabulraporu(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Evraksiz Malkabul Rapor")
        {
        }
    }
}
