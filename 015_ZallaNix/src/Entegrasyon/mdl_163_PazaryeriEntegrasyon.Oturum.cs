using TeldaRia.Utilities;

namespace ZallaNix.Entegrasyon
{
    public partial class mdl_163_PazaryeriEntegrasyon
    {
        // The module's own session (BaseModel.o), under the names the files read it by.
        private Oturum _header => o;
        private Oturum _rw => o;
        private Oturum optional => o;
        private Oturum olustur => o;
        private Oturum mdlform => o;
    }
}
