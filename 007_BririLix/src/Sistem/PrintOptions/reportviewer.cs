namespace BririLix.Sistem.PrintOptions
{
    /// <summary>
    /// The report PrintFunctions fills with a stored layout (REEL_REPX) and a DataSet, then prints,
    /// previews or exports; ciktisayisi is how many copies Print gives.
    /// </summary>
    public class reportviewer : DevExpress.XtraReports.UI.XtraReport
    {
        public short ciktisayisi { get; set; } = 1;

        public new void Print()
        {
            for (int i = 0; i < System.Math.Max((short)1, ciktisayisi); i++)
            {
                base.Print();
            }
        }
    }
}
