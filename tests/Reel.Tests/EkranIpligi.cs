using System;
using System.Collections.Concurrent;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;

namespace Reel.Tests
{
    // The screens' one thread, as the program has: WinForms (under Mono) carries every await's continuation to the thread
    // that made its first control, so that control is made here, as the tests load; the tests that wait on a screen's
    // awaits run their steps on this thread, which pump its messages while they wait.
    static class EkranIpligi
    {
        static readonly BlockingCollection<Action> isler = new BlockingCollection<Action>();

        [System.Runtime.CompilerServices.ModuleInitializer]
        internal static void Baslat()
        {
            var hazir = new ManualResetEventSlim();
            new Thread(() =>
            {
                new Control().CreateControl();
                hazir.Set();
                foreach (var is_ in isler.GetConsumingEnumerable()) is_();
            }) { IsBackground = true }.Start();
            hazir.Wait();
        }

        /// <summary>Runs the steps on the screens' thread and waits for them; what they throw is thrown here.</summary>
        public static void Calistir(Action adimlar)
        {
            Exception hata = null;
            using (var bitti = new ManualResetEventSlim())
            {
                isler.Add(() => { try { adimlar(); } catch (Exception e) { hata = e; } finally { bitti.Set(); } });
                bitti.Wait();
            }
            if (hata != null) ExceptionDispatchInfo.Capture(hata).Throw();
        }
    }
}

namespace System.Runtime.CompilerServices
{
    [AttributeUsage(AttributeTargets.Method)]
    sealed class ModuleInitializerAttribute : Attribute { }
}
