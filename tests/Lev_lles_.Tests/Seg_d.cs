/*
 * Helpers for UI tests that drive WinForms windows from inside their own message loops. Mező reads
 * private fields or properties through reflection, and Kattint presses a button or menu item found
 * that way. Vár pumps messages until a condition holds, and Válaszol schedules timer callbacks
 * that act on modal dialogs once they appear. Fut starts the main form against a prepared settings
 * file, shuts it down through its tray menu and waits for its two worker threads to end. Parallel
 * test execution is turned off for the assembly because the tests share the settings file, the
 * static settings and the open-forms list.
 */
using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Levélleső.Tesztek
{
    static class Segéd
    {
        // The same folder that MainForm builds
        public static string Mappa
        {
            get { return Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\Zefiro\\Levélleső\\"; }
        }

        public static string Beállításfájl
        {
            get { return Mappa + "jlevelleso.bea"; }
        }

        /// <summary>
        /// Walks from the runtime type up through its base types, because GetField with these flags
        /// does not return private members declared on a base class. Fields are tried before
        /// properties, and an unknown name throws MissingMemberException.
        /// </summary>
        public static T Mező<T>(object o, string név)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(név, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (f != null) { return (T)f.GetValue(o); }
                PropertyInfo p = t.GetProperty(név, BindingFlags.NonPublic | BindingFlags.Instance);
                if (p != null) { return (T)p.GetValue(o, null); }
            }
            throw new MissingMemberException(név);
        }

        public static void Kattint(object o, string név)
        {
            object elem = Mező<object>(o, név);
            // Anything that is not a Button is cast to ToolStripItem, so any other control type
            // throws InvalidCastException.
            if (elem is Button) { ((Button)elem).PerformClick(); } else { ((ToolStripItem)elem).PerformClick(); }
        }

        public static void Vár(Func<bool> feltétel, string mire)
        {
            // Fails the assertion with the given description after 30 seconds. DoEvents lets
            // timers, closing forms and other queued messages run while waiting.
            DateTime vége = DateTime.Now.AddSeconds(30);
            while (!feltétel())
            {
                Assert.True(DateTime.Now < vége, "Nem történt meg: " + mire);
                Application.DoEvents();
                Thread.Sleep(50);
            }
        }

        /// <summary>
        /// Answers the next modal dialogs that match, one answer each time one is shown.
        /// </summary>
        public static void Válaszol(Func<Form, bool> melyik, params Action<Form>[] válaszok)
        {
            // i counts the answers used so far. megválaszolt remembers the form already answered,
            // so a dialog that stays visible is not answered again on later ticks. It is cleared
            // on any tick that finds no match, so a new instance can be answered.
            int i = 0;
            Form megválaszolt = null;
            System.Windows.Forms.Timer t = new System.Windows.Forms.Timer();
            t.Interval = 100;
            t.Tick += delegate
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (melyik(f) && f.Visible && f != megválaszolt)
                    {
                        megválaszolt = f;
                        // The timer is stopped before the last answer runs, because that answer
                        // may close the dialog or block. With two answers, for example, the stop
                        // happens just before the second one.
                        if (i + 1 == válaszok.Length) { t.Stop(); }
                        try { válaszok[i++](f); }
                        catch { t.Stop(); f.Dispose(); throw; }
                        // Only one form is handled per tick. Returning here avoids continuing to
                        // enumerate OpenForms after the answer may have changed that collection.
                        return;
                    }
                }
                megválaszolt = null;
            };
            t.Start();
        }

        public static void Válaszol<T>(params Action<T>[] válaszok) where T : Form
        {
            // Each typed answer is wrapped so it casts the matched form to T, and forms are
            // matched by type alone.
            Válaszol(f => f is T, Array.ConvertAll(válaszok, v => (Action<Form>)(f => v((T)f))));
        }

        /// <summary>
        /// Starts the main form with these settings saved, or with no settings file when null, runs
        /// the test on it and ends the program through the tray menu's "Bezár".
        /// </summary>
        public static void Fut(Beállítások beállítások, Action<MainForm> teszt)
        {
            // The shared settings are reset before MainForm is constructed.
            Általános.beállítások = new Beállítások();
            MainForm f = new MainForm();
            try
            {
                if (beállítások == null) { File.Delete(Beállításfájl); } else { beállítások.Ment(Beállításfájl); }
                f.Show();
                teszt(f);
            }
            finally
            {
                // The tray item is clicked only if the test has not already disposed the form.
                // Either way, the wait for both worker threads keeps the next test from starting
                // while they still run.
                if (!f.IsDisposed) { Kattint(f, "bezárToolStripMenuItem"); }
                Vár(() => !Mező<Thread>(f, "fogadóSzál").IsAlive && !Mező<Thread>(f, "villogtatóSzál").IsAlive, "a szálak leállása");
            }
        }

        public static void Ellenőrzésig(MainForm f)
        {
            // Waits until fogadniKell is false and the last-check label shows some text.
            Vár(() => !Mező<bool>(f, "fogadniKell") && Mező<ToolStripStatusLabel>(f, "utolsóEllenőrzésL").Text != "", "ellenőrzés");
        }

        public static void Jelszót_ír(JelszóbekérőAblak a, string jelszó)
        {
            Mező<TextBox>(a, "jelszóTB").Text = jelszó;
            Kattint(a, "belépB");
        }
    }
}
