/*
 * While started, appends the current time as one line to a fixed text file every five seconds. The
 * timer auto-resets, Start and Stop toggle it, and each Elapsed handler runs on a pool thread.
 */
using System;
using System.IO;
using System.Threading;
using System.Timers;

namespace MarketPlaceInvoiceLink
{
    public class TestApp
    {
        private readonly System.Timers.Timer _timer;

        public TestApp()
        {
            _timer = new System.Timers.Timer(5000) { AutoReset = true };
            _timer.Elapsed += new System.Timers.ElapsedEventHandler(TimerElapsed);
        }
        private void TimerElapsed(object sender, ElapsedEventArgs e)
        {
            File.AppendAllLines(@"C:\Yeni Upload\TestApp.txt", new[] { DateTime.Now.ToString() });
        }
        public void Start() { _timer.Start(); }
        public void Stop() { _timer.Stop(); }
    }
}
