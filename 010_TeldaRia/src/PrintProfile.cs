/*
 * Property bag grouping print settings under a menu number: form choice, report layout name, file
 * name, print type, export options and printer choice.
 */
namespace TeldaRia
{
    public class PrintProfile
    {
        public int menuno { get; set; }
        public string printname { get; set; }
        public enumarations.PrintFormSec formsecme { get; set; }
        public string RepxFormName { get; set; }
        public string filename { get; set; }
        public enumarations.PrintType printtype { get; set; }
        
        public enumarations.exportoptions exp { get; set; }  
        public string PrinterName { get; set; }
        public enumarations.PrinterSecimi printerSecimi { get; set; }

        public PrintProfile() { }

    }

   
}
