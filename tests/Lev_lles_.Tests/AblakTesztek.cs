/*
 * UI tests for the mail checker's windows. Each test builds a Beállítások object, or passes null,
 * and hands it to Fut with a callback that receives the main form; private controls and fields are
 * then read by name through Mező. Dialogs the program opens are answered by handlers that every
 * test registers with Válaszol before calling Fut. Checks that depend on a mail check first wait
 * with Ellenőrzésig, and changes that happen later are polled with Vár and a description.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;
using static Levélleső.Tesztek.Segéd;

namespace Levélleső.Tesztek
{
    public class AblakTesztek
    {
        /// <summary>
        /// The password field holds the SHA-1 hex of "titok" (uppercase, no dashes, as
        /// CalculateSHA1 builds it), so the tests below expect a password question at start:
        /// "titok" is the right answer and "rossz" a wrong one.
        /// </summary>
        static Beállítások Jelszóval()
        {
            Beállítások b = new Beállítások();
            b.jelszó = Titkosító.CalculateSHA1("titok", Encoding.UTF8);
            return b;
        }

        [Fact]
        public void Indításkor_a_főablak_nyílik_meg()
        {
            // Default settings give a plain start: the form is visible, carries the program's
            // title and has the four list columns in exactly this order.
            Fut(new Beállítások(), f =>
            {
                Assert.True(f.Visible);
                Assert.Equal("Zefiro Levélleső", f.Text);
                Assert.Equal(new[] { "Címzett", "Feladó", "Tárgy", "Dátum" }, Mező<ListView>(f, "lv").Columns.Cast<ColumnHeader>().Select(c => c.Text));
            });
        }

        [Fact]
        public void Első_indításkor_a_beállítások_nyílnak_meg()
        {
            bool megnyílt = false;
            // With null settings a BeállításokAblak is expected to open; the handler only records
            // that and closes it, and the main form must still come up afterwards.
            Válaszol<BeállításokAblak>(a => { megnyílt = true; a.Close(); });
            Fut(null, f =>
            {
                Assert.True(megnyílt);
                Assert.True(f.Visible);
            });
        }

        [Fact]
        public void Levélellenőrzés_POP3_és_IMAP_fiókokkal()
        {
            Beállítások b = new Beállítások();
            // This account has the wrong password, so its login is expected to fail with an -ERR
            // answer that later shows as the error balloon.
            b.HozzáadPOP3(true, 0, "127.0.0.1", "posta", "rossz");
            // The second argument is the whole number of hours elapsed since a fixed UTC midnight,
            // taken in local time, so it changes with the clock; for example, 30.9 elapsed hours
            // gives 30.
            b.HozzáadPOP3(true, (int)(DateTime.Now - new DateTime(2026, 12, 8, 0, 0, 0, DateTimeKind.Utc).ToLocalTime()).TotalHours, "127.0.0.1", "posta", "titok");
            b.HozzáadIMAP(true, 0, true, "localhost", "imap", "titok");
            b.HozzáadIMAP(true, 0, true, "127.0.0.1", "imap", "titok");
            // Any exit then ends the program at once, without the close question
            b.bezárásViselkedés = Beállítások.BezárásViselkedés.Kilép;
            Fut(b, f =>
            {
                // The list is read only after the startup check, which Ellenőrzésig waits for.
                Ellenőrzésig(f);
                // Each row becomes its subitem texts in column order, so the comparison covers
                // recipient, sender, subject and the date in the "yyyy. MM. dd. HH:mm:ss" form.
                string[][] sorok = Mező<ListView>(f, "lv").Items.Cast<ListViewItem>().Select(i => i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray()).ToArray();
                // Three rows are expected: none for the failing POP3 account, one from the other
                // POP3 account and one from each IMAP account. The tray text that follows is
                // exactly 63 characters: 16 for the title, 19 for each of the first two account
                // lines, 6 for the cut third one, plus three newlines.
                Assert.Equal(new[] {
                    new[] { "anna@pelda.hu", "Nagy Eva <eva@pelda.hu>", "Masodik level", Pop3Tesztek.Helyi(12, 8, 8, 30).ToString("yyyy. MM. dd. HH:mm:ss") },
                    new[] { "anna@pelda.hu", "Kiss Ádám <adam@pelda.hu>", "Új levél", Pop3Tesztek.Helyi(12, 9, 20, 45, 10).ToString("yyyy. MM. dd. HH:mm:ss") },
                    new[] { "anna@pelda.hu", "Kiss Ádám <adam@pelda.hu>", "Új levél", Pop3Tesztek.Helyi(12, 9, 20, 45, 10).ToString("yyyy. MM. dd. HH:mm:ss") } }, sorok);
                // Three accounts' counts are longer than the tray text may be
                Assert.Equal("Zefiro Levélleső\n127.0.0.1 (1 levél)\nlocalhost (1 levél)\n127.0.", Mező<NotifyIcon>(f, "notifyIcon1").Text);
                // New mail must leave the form's private blinking flag set.
                Assert.True(Mező<bool>(f, "villogtatniKell"));
                // The failing account's error balloon, a form of its own under Mono
                Assert.Contains(Application.OpenForms.Cast<Form>(), x => x.GetType().Name == "BalloonWindow" && x.Text.StartsWith("127.0.0.1 - posta:\n-ERR"));
            });
        }

        [Fact]
        public void Kézi_és_időzített_ellenőrzés()
        {
            Beállítások b = new Beállítások();
            // 120 seconds here must turn into a timer Interval of 120 * 1000 = 120000
            // milliseconds.
            b.checkSec = 120;
            // The checking thread may touch the form only through Invoke
            Control.CheckForIllegalCrossThreadCalls = true;
            // The flag is static and process-wide, so the finally resets it to false even when an
            // assert fails, keeping it from reaching later tests.
            try
            {
                Fut(b, f =>
                {
                    Ellenőrzésig(f);
                    Timer időzítő = Mező<Timer>(f, "timer1");
                    Assert.True(időzítő.Enabled);
                    Assert.Equal(120000, időzítő.Interval);
                    // Both the toolbar button and the menu item are tried. Clearing the status
                    // label first shows that each click's own check wrote the text, not an earlier
                    // check.
                    foreach (string gomb in new[] { "ellenőrzésB", "levelekEllenőrzéseToolStripMenuItem" })
                    {
                        Mező<ToolStripStatusLabel>(f, "utolsóEllenőrzésL").Text = "";
                        Kattint(f, gomb);
                        Ellenőrzésig(f);
                        // Only the date prefix is compared, because the time part differs between
                        // the check and the assert.
                        Assert.StartsWith("Utolsó ellenőrzés: " + DateTime.Now.ToString("yyyy. MM. dd."), Mező<ToolStripStatusLabel>(f, "utolsóEllenőrzésL").Text);
                    }
                });
            }
            finally { Control.CheckForIllegalCrossThreadCalls = false; }
        }

        [Fact]
        public void Induláskor_a_jelszót_a_helyes_válaszig_kéri()
        {
            int kérdések = 0;
            // The first question gets a wrong answer and the second the right one. Exactly two
            // questions means the wrong one led to asking again and the right one ended the
            // asking.
            Válaszol<JelszóbekérőAblak>(a => { kérdések++; Jelszót_ír(a, "rossz"); }, a => { kérdések++; Jelszót_ír(a, "titok"); });
            Fut(Jelszóval(), f =>
            {
                Assert.Equal(2, kérdések);
                Assert.True(f.Visible);
                // After the correct password, the tray menu must be usable.
                Assert.True(Mező<ContextMenuStrip>(f, "contextMenuStrip1").Enabled);
            });
        }

        [Fact]
        public void Jelszókérésnél_a_Mégse_bezárja_a_programot()
        {
            Válaszol<JelszóbekérőAblak>(a => Kattint(a, "mégseB"));
            // Cancelling ends the program rather than showing the form, so the test waits for the
            // form to be disposed.
            Fut(Jelszóval(), f => Vár(() => f.IsDisposed, "a program bezárása"));
        }

        [Fact]
        public void Zárolás_és_feloldás()
        {
            // Four answers are consumed in order, the second one wrong; the test below expects the
            // form to end up unlocked both when unlocked from the menu and when shown.
            Válaszol<JelszóbekérőAblak>(a => Jelszót_ír(a, "titok"), a => Jelszót_ír(a, "rossz"), a => Jelszót_ír(a, "titok"), a => Jelszót_ír(a, "titok"));
            Fut(Jelszóval(), f =>
            {
                ToolStripMenuItem zárol = Mező<ToolStripMenuItem>(f, "zárolToolStripMenuItem");
                // Locking sets the flag, hides the form, gives the tray item its unlock text and
                // disables manual checking; the hide comes later, hence the wait.
                Kattint(f, "zárolB");
                Assert.True(Mező<bool>(f, "zárolva"));
                Vár(() => !f.Visible, "elrejtés");
                Assert.Equal("Zárat felold", zárol.Text);
                Assert.False(Mező<ToolStripMenuItem>(f, "levelekEllenőrzéseToolStripMenuItem").Enabled);

                // Unlocking from the tray clears the flag but leaves the window hidden.
                Kattint(f, "zárolToolStripMenuItem");
                Assert.False(Mező<bool>(f, "zárolva"));
                Assert.Equal("Zárol", zárol.Text);
                Assert.False(f.Visible);

                Kattint(f, "zárolToolStripMenuItem");
                Assert.True(Mező<bool>(f, "zárolva"));
                // Showing the window while it is locked must also unlock it.
                Kattint(f, "mutatElrejtToolStripMenuItem");
                Vár(() => f.Visible, "megjelenés");
                Assert.False(Mező<bool>(f, "zárolva"));
            });
        }

        [Fact]
        public void Kis_méretben_a_tálcára_rejtőzik()
        {
            Fut(new Beállítások(), f =>
            {
                // Minimizing alone must hide the form later, which is why the test waits, while
                // the tray icon stays visible.
                f.WindowState = FormWindowState.Minimized;
                Vár(() => !f.Visible, "elrejtés");
                Assert.True(Mező<NotifyIcon>(f, "notifyIcon1").Visible);
            });
        }

        [Fact]
        public void Bezáráskor_kérdez_és_megjegyzi_a_választ()
        {
            int kérdések = 0;
            // The handler ticks "don't ask again" and chooses minimizing, so the choice should be
            // saved as KisMéret and the second close should not ask.
            Válaszol<BezárKérdésAblak>(a => { kérdések++; Mező<CheckBox>(a, "netöbbetCB").Checked = true; Kattint(a, "kisméretB"); });
            Fut(new Beállítások(), f =>
            {
                // Closing must hide the form, not dispose it.
                f.Close();
                Vár(() => !f.Visible, "elrejtés");
                Assert.False(f.IsDisposed);
                // A fresh object read from Beállításfájl shows that the answer reached the file on
                // disk and was not only kept in memory.
                Beállítások mentett = new Beállítások();
                mentett.Beolvas(Beállításfájl);
                Assert.Equal(Beállítások.BezárásViselkedés.KisMéret, mentett.bezárásViselkedés);

                // The second close uses the saved choice: the form hides again and the question
                // count stays at 1.
                f.Show();
                f.Close();
                Vár(() => !f.Visible, "elrejtés");
                Assert.False(f.IsDisposed);
                Assert.Equal(1, kérdések);
            });
        }

        [Fact]
        public void Oszlopra_kattintva_rendez_újra_kattintva_fordít()
        {
            Fut(new Beállítások(), f =>
            {
                Ellenőrzésig(f);
                ListView lv = Mező<ListView>(f, "lv");
                // The items are added after the check, with subjects b, c and a in column 2, so
                // their starting order is "bca".
                foreach (string tárgy in new[] { "b", "c", "a" })
                {
                    lv.Items.Add(new ListViewItem(new[] { "", "", tárgy, "" }));
                }
                Func<string> sorrend = () => string.Concat(lv.Items.Cast<ListViewItem>().Select(i => i.SubItems[2].Text));
                // The private handler is called by reflection with column 2, the subject column,
                // as a header click would pass it.
                MethodInvoker kattint = () => f.GetType().GetMethod("lv_ColumnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(f, new object[] { lv, new ColumnClickEventArgs(2) });
                // The first click sorts ascending to "abc", and the same column clicked again
                // reverses it to "cba".
                kattint();
                Assert.Equal("abc", sorrend());
                kattint();
                Assert.Equal("cba", sorrend());
            });
        }

        [Fact]
        public void Névjegy()
        {
            string szövegek = null;
            bool kép = false;
            Válaszol<NévjegyAblak>(a =>
            {
                // The label texts are sorted before joining with "|", so "Verzió: …" (V) comes
                // before "Zefiro Levélleső" (Z) whatever the controls' order.
                szövegek = string.Join("|", a.Controls.OfType<Label>().Select(l => l.Text).OrderBy(t => t));
                kép = a.Controls.OfType<PictureBox>().Single().Image != null;
                Kattint(a, "rendbenB");
            });
            Fut(new Beállítások(), f =>
            {
                // The about box must show the name, a version of 1.0.0 taken from
                // Application.ProductVersion, and an image. It closes through rendbenB, and the
                // main form must still be visible afterwards.
                Kattint(f, "névjegyB");
                Assert.Equal("Verzió: 1.0.0|Zefiro Levélleső", szövegek);
                Assert.True(kép);
                Assert.True(f.Visible);
            });
        }
    }
}
