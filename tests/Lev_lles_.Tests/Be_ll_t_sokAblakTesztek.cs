/*
 * Drives the settings dialog from start to finish. Each test resets the shared
 * Általános.beállítások and queues scripted answers with Válaszol, then calls ShowDialog, which
 * blocks until a script closes the dialog. Kitölt fills one protocol's server, user, password and
 * age fields through reflection and presses that protocol's add button. Results are checked either
 * by reading back the saved settings file or by comparing the in-memory settings through
 * BeállításokTesztek.Leírás. Válaszol must be called before ShowDialog, because ShowDialog does
 * not return while the dialog is open.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;
using static Levélleső.Tesztek.Segéd;

namespace Levélleső.Tesztek
{
    public class BeállításokAblakTesztek
    {
        /// <summary>
        /// The prefix picks the control group, so "pop3" reaches pop3SzerverTB and pop3HozzáadB.
        /// The age field is always set to 5, which is why the expected entries below use 5.
        /// </summary>
        static void Kitölt(BeállításokAblak a, string előtag, string szerver)
        {
            Mező<TextBox>(a, előtag + "SzerverTB").Text = szerver;
            Mező<TextBox>(a, előtag + "FelhTB").Text = "anna";
            Mező<TextBox>(a, előtag + "JelszóTB").Text = "titok";
            Mező<NumericUpDown>(a, előtag + "FrissebbNUD").Value = 5;
            Kattint(a, előtag + "HozzáadB");
        }

        /// <summary>
        /// Creates the folder first so that saving to Beállításfájl has somewhere to write. The
        /// owner is a new Form that is never shown.
        /// </summary>
        static BeállításokAblak Ablak()
        {
            Directory.CreateDirectory(Mappa);
            return new BeállításokAblak(new Form(), Beállításfájl);
        }

        [Fact]
        public void Hozzáadott_fiókok_és_beállítások_a_fájlba_kerülnek()
        {
            Általános.beállítások = new Beállítások();
            BeállításokAblak a = Ablak();
            // The script runs on the dialog's own message loop once ShowDialog has started. The
            // read-only checkbox is ticked before the IMAP add, so that entry is stored with
            // csakOlvasatlanok true.
            Válaszol<BeállításokAblak>(x =>
            {
                Kitölt(x, "pop3", "pop.pelda.hu");
                Mező<CheckBox>(x, "imapCsakOlvasatlanCB").Checked = true;
                Kitölt(x, "imap", "imap.pelda.hu");
                Mező<NumericUpDown>(x, "checkNUD").Value = 60;
                Mező<TextBox>(x, "jelszóTB").Text = "titok";
                Kattint(x, "jelszóBeállítB");
                // The expected settings below show that index 1 of this list stands for Kilép.
                Mező<ComboBox>(x, "bezárásCB").SelectedIndex = 1;
                Kattint(x, "rendbenB");
            });
            Assert.Equal(DialogResult.OK, a.ShowDialog());
            Assert.True(a.POP3Módosult);
            Assert.True(a.IMAPMódosult);

            // Reads into a new object so that only what reached the file is compared, not the
            // shared instance.
            Beállítások b = new Beállítások();
            b.Beolvas(Beállításfájl);
            Beállítások várt = new Beállítások();
            várt.HozzáadPOP3(true, 5, "pop.pelda.hu", "anna", "titok");
            várt.HozzáadIMAP(true, 5, true, "imap.pelda.hu", "anna", "titok");
            // The expected value is the SHA-1 of the typed password, not the text itself.
            várt.jelszó = Titkosító.CalculateSHA1("titok", System.Text.Encoding.UTF8);
            várt.checkSec = 60;
            várt.bezárásViselkedés = Beállítások.BezárásViselkedés.Kilép;
            Assert.Equal(BeállításokTesztek.Leírás(várt), BeállításokTesztek.Leírás(b));
        }

        [Fact]
        public void Üres_szerver_elutasítva()
        {
            Általános.beállítások = new Beállítások();
            bool üzenet = false;
            // Two scripts are active at once. The first closes the "Hiba" error box that the add
            // click raises. The second fills the form and then closes the dialog after that error
            // box has been dealt with.
            Válaszol(f => f.Text == "Hiba", f => { üzenet = true; f.Close(); });
            Válaszol<BeállításokAblak>(x => { Kitölt(x, "pop3", " "); x.Close(); });
            Ablak().ShowDialog();
            Assert.True(üzenet);
            // A server made of one space is rejected, so the shared settings gain no POP3 entry.
            Assert.Empty(Általános.beállítások.POP3Adatok);
        }

        [Fact]
        public void Mégse_mindent_visszaállít()
        {
            Általános.beállítások = new Beállítások();
            // One existing account gives the delete button something to remove.
            Általános.beállítások.HozzáadPOP3(true, 0, "pop.pelda.hu", "anna", "titok");
            // This snapshot is taken before the dialog opens. After Mégse, the shared settings
            // must match it exactly, despite a deletion, an IMAP add and a new password.
            string előtte = BeállításokTesztek.Leírás(Általános.beállítások);
            Válaszol<BeállításokAblak>(x =>
            {
                Mező<ListView>(x, "pop3LV").Items[0].Selected = true;
                Kattint(x, "pop3TörölB");
                Kitölt(x, "imap", "imap.pelda.hu");
                Mező<TextBox>(x, "jelszóTB").Text = "titok";
                Kattint(x, "jelszóBeállítB");
                Kattint(x, "mégseB");
            });
            Assert.Equal(DialogResult.Cancel, Ablak().ShowDialog());
            Assert.Equal(előtte, BeállításokTesztek.Leírás(Általános.beállítások));
        }
    }
}
