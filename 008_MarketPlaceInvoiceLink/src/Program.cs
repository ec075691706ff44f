/*
 * Hosts InvoiceLink as a Windows service through Topshelf. One instance is built, OnStart runs
 * when the service starts and OnStop when it stops, and the service runs as LocalSystem.
 * Topshelf's exit code is converted from the enum to an int and becomes the process exit code.
 */
using System;
using Topshelf;

namespace MarketPlaceInvoiceLink
{
    class Program
    {
        static void Main(string[] args)
        {
            TopshelfExitCode rc = HostFactory.Run(x =>
            {
                x.Service<InvoiceLink>(s =>
                {
                    s.ConstructUsing(settings => new InvoiceLink());
                    s.WhenStarted(invoiceLink => invoiceLink.OnStart());
                    s.WhenStopped(invoiceLink => invoiceLink.OnStop());
                });

                x.RunAsLocalSystem();
                x.SetServiceName("PririLiaMarketplaceInvoiceLink");
                x.SetDescription("Pazaryerlerine fatura bildirimi yapar");
            });

            int exitCodeValue = (int)Convert.ChangeType(rc, rc.GetTypeCode());
            Environment.ExitCode = exitCodeValue;
        }
    }
}
