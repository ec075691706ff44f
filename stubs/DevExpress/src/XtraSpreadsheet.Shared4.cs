// Stand-in for DevExpress (DevExpress.XtraSpreadsheet.Services): the command-factory service a spreadsheet's commands come from, and the wrapper that hands every request on to the service it wraps.
namespace DevExpress.XtraSpreadsheet.Services
{
    public interface ISpreadsheetCommandFactoryService
    {
    }

    public class SpreadsheetCommandFactoryServiceWrapper : ISpreadsheetCommandFactoryService
    {
        public SpreadsheetCommandFactoryServiceWrapper(ISpreadsheetCommandFactoryService service)
        {
            Service = service;
        }

        protected ISpreadsheetCommandFactoryService Service { get; }
    }
}
