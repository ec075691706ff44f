/*
 * Declares plain data holders nested inside Command, which itself has only an empty constructor.
 * Subeler and Akademikyil each hold two string properties, and User holds four. None has any logic
 * beyond auto-properties and empty constructors.
 */
using TeldaRia.Utilities;

namespace ZallaNix.Command
{
    public class Command
    {
        public Command()
        {
        }
        public class Subeler
        {
            public string sube_kod { get; set; }
            public string sube_adi { get; set; }

            public Subeler()
            {
            }
        }

        public class Akademikyil
        {
            public string aky_kod { get; set; }
            public string aky_adi { get; set; }
            public Akademikyil()
            {
            }
        }
        public class User
        {
            public string subekodu { get; set; }
            public string akademikyil { get; set; }
            public string kadi { get; set; }
            public string sifre { get; set; }
            public User()
            {
            }
        }
    }
}
