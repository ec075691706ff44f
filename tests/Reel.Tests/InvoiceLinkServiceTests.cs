/*
 * Starts the invoice-link service inside a separate application domain whose configuration file
 * points at a database that cannot be reached. It waits for the service's log file to appear,
 * stops the service and counts the SQL failures logged.
 */
using System;
using System.IO;
using System.Threading;
using MarketPlaceInvoiceLink;
using Xunit;

namespace Reel.Tests
{
    // The service started as Program starts it, with its database out of reach.
    public class InvoiceLinkServiceTests
    {
        /// <summary>
        /// Deriving from MarshalByRefObject lets the test call this object through a proxy while
        /// its code runs in the other domain, under that domain's config file.
        /// </summary>
        public class InService : MarshalByRefObject
        {
            public string StartAndStop(string log)
            {
                var service = new InvoiceLink();
                service.OnStart();
                // Polls up to 300 times at 100 ms, about 30 seconds, for the log, then waits one
                // second more so that a retry, if any, would show in the log before stopping.
                for (int i = 0; i < 300 && !File.Exists(log); i++) Thread.Sleep(100);
                Thread.Sleep(1000);
                service.OnStop();
                return File.Exists(log) ? File.ReadAllText(log) : null;
            }
        }

        [Fact]
        public void With_the_database_unreachable_the_first_pass_logs_the_failure_and_the_service_stops()
        {
            string log = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Logs", "MarketPlaceInvoiceLinkLog.txt");
            // Removed first so that only this run's entries are counted.
            File.Delete(log);
            string config = Path.GetTempFileName();
            // Port 1 on loopback with a three-second timeout makes the connection fail quickly.
            File.WriteAllText(config, "<configuration><connectionStrings><add name=\"ApplicationDbContext\" connectionString=\"Data Source=127.0.0.1,1;User ID=sa;Password=x;Connect Timeout=3\" /></connectionStrings>"
                + "<appSettings><add key=\"ApplicationDb\" value=\"ERP\" /></appSettings></configuration>");
            var domain = AppDomain.CreateDomain("InvoiceLinkService", null, new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = config });
            try
            {
                var service = (InService)domain.CreateInstanceAndUnwrap(typeof(InService).Assembly.FullName, typeof(InService).FullName);
                string written = service.StartAndStop(log);

                Assert.NotNull(written);
                // One entry: a failed query waits for the next pass instead of retrying at once.
                int entries = written.Split(new[] { "GetMarketPlaceInvoiceLinks: System.Data.SqlClient.SqlException" }, StringSplitOptions.None).Length - 1;
                // The split above yields one piece more than there are occurrences of the marker,
                // hence the subtraction.
                Assert.Equal(1, entries);
            }
            finally
            {
                // Unloading the domain ends the service's code before its config file is deleted.
                AppDomain.Unload(domain);
                File.Delete(config);
            }
        }
    }
}
