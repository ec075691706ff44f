namespace DalleDex.Structure
{
    public partial class GenerateTables
    {
        /// <summary>
        /// The table's name, for SQL that callers write themselves.
        /// </summary>
        public string _TableName => TabloAdi;

        /// <summary>The table's name, under the name the exam modules write into their SQL text.</summary>
        [Newtonsoft.Json.JsonIgnore]
        public string TableName { get { return TabloAdi; } }
    }
}
