using TeldaRia.Utilities;

namespace ZallaNix.Entegrasyon.RENVILIN
{
    public partial class mdl_226_RenvilinEntegrasyon
    {
        // The module's own session (BaseModel.o), under the names the files hand it on by.
        private Oturum context => o;
        private Oturum local => o;
        private Oturum __errorSay => o;
    }
}
