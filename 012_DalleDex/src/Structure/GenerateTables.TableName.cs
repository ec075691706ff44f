namespace DalleDex.Structure
{
    public partial class GenerateTables
    {
        /// <summary>The table's name, as the modules write it into their SQL text.</summary>
        [Newtonsoft.Json.JsonIgnore]
        public string TableName { get { return TabloAdi; } }
    }
}
