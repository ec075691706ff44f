using TeldaRia.Utilities;

namespace ZallaNix.OrtakTanimlar
{
    /// <summary>
    /// The running program's session (Oturum.o), under the name the transfer jobs read it by.
    /// </summary>
    public static class mdlReel
    {
        public static string connectionstring => Oturum.o.connectionstring;

        public static SessionUser session => Oturum.o.session;
    }
}
