namespace DalleDex.Structure
{
    public partial class GenerateTables
    {
        /// <summary>
        /// The table's name, for SQL that callers write themselves.
        /// </summary>
        public string _TableName => TabloAdi;
    }
}
