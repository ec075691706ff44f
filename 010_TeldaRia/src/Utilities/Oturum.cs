using System;

namespace TeldaRia.Utilities
{
    /// <summary>
    /// The program's open session: the SQL Server connection string and the logged-in user's
    /// session. The main window keeps the one it gets from the login in the static o, and every
    /// module receives it through its constructor.
    /// </summary>
    public class Oturum
    {
        /// <summary>
        /// The session of the running program, set once the login succeeds.
        /// </summary>
        public static Oturum o { get; set; }

        public string connectionstring { get; set; }
        public SessionUser session { get; set; }

        static readonly Random rastgele = new Random();

        /// <summary>
        /// A positive random record id for a Mikro row's *_RECid_RECno before its insert; the insert
        /// finds the new row again by this value.
        /// </summary>
        public int GetRandomRECidRECno()
        {
            lock (rastgele)
            {
                return rastgele.Next(1, int.MaxValue);
            }
        }
    }
}
