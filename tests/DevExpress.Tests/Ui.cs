using System;
using System.Diagnostics;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace StandIn.Tests
{
    /// <summary>Runs form code on one STA thread (as a WinForms program does) and pumps its messages.</summary>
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

        /// <summary>Lets the form paint and timers run for the given time.</summary>
        public static void Pump(int ms = 100)
        {
            Stopwatch sw = Stopwatch.StartNew();
            do { Application.DoEvents(); Thread.Sleep(10); } while (sw.ElapsedMilliseconds < ms);
        }

        /// <summary>What the user sees of a control: its picture as drawn on screen.</summary>
        public static Bitmap Snapshot(Control c)
        {
            Bitmap bmp = new Bitmap(c.Width, c.Height);
            c.DrawToBitmap(bmp, new Rectangle(0, 0, c.Width, c.Height));
            return bmp;
        }
    }
}
