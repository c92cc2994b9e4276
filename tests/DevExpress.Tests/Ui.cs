using System;
using System.Threading;

namespace StandIn.Tests
{
    /// <summary>Runs form code on one STA thread (as a WinForms program does).</summary>
    static class Ui
    {
        public static void Run(Action action)
        {
            Exception error = null;
            Thread t = new Thread(() => { try { action(); } catch (Exception ex) { error = ex; } });
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            t.Join();
            if (error != null) throw new Exception(error.GetType().Name + ": " + error.Message, error);
        }
    }
}
