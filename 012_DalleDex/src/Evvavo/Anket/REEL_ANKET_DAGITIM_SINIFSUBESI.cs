/*
 * Describes a row shape of three Guid properties on GenerateTables. Here the star falls on a
 * UNIQUEIDENTIFIER member, while the other Anket classes star an int.
 */
using DalleDex.Structure;
using System;
using System.ComponentModel;
using System.Data.Entity;
using System.Data.SqlClient;

namespace DalleDex.Evvavo.Anket
{
    public class REEL_ANKET_DAGITIM_SINIFSUBESI : GenerateTables
    {
        #region [ Constructure ]
        /// <summary>
        /// No parameterless constructor exists, so every instance needs a SqlCommand, which goes
        /// straight to the base.
        /// </summary>
        public REEL_ANKET_DAGITIM_SINIFSUBESI(SqlCommand km) : base(km) { }
        #endregion

        #region [ Public Properties ]
        [Description("UNIQUEIDENTIFIER*")] public Guid dag_snfsube_guid { get; set; }
        [Description("UNIQUEIDENTIFIER")] public Guid dag_snfsube_anketguid { get; set; }
        [Description("UNIQUEIDENTIFIER")] public Guid dag_snfsube_sinifsubeguid { get; set; }
        #endregion

        #region [ Sub Class Blocks ]
        #endregion
    }
}
