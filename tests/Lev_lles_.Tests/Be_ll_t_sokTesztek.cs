/*
 * Checks how the settings object persists. Minta builds a set that covers both account kinds,
 * active and inactive entries, an empty password, a hashed main password and non-default timing.
 * Leírás flattens every field into one string, so two objects can be compared with a single
 * Assert.Equal. The tests round-trip through a temp file, truncate a saved file to check that a
 * failed read resets the object, and pin the SHA-1 helper to a fixed hash.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using Xunit;

namespace Levélleső.Tesztek
{
    public class BeállításokTesztek
    {
        internal static Beállítások Minta()
        {
            Beállítások b = new Beállítások();
            b.HozzáadPOP3(true, 24, "pop.pelda.hu", "anna", "jelszó1");
            b.HozzáadPOP3(false, 0, "pop2.pelda.hu", "béla", "jelszó2");
            b.HozzáadIMAP(true, 12, true, "imap.pelda.hu", "anna", "");
            b.HozzáadIMAP(false, 0, false, "imap2.pelda.hu", "béla", "j3");
            b.jelszó = Titkosító.CalculateSHA1("titok", Encoding.UTF8);
            b.checkSec = 300;
            b.bezárásViselkedés = Beállítások.BezárásViselkedés.KisMéret;
            return b;
        }

        /// <summary>
        /// Fields are joined with commas, entries with semicolons and sections with "|". A
        /// difference in order, count or any single field therefore changes the string. For
        /// example, the first sample entry becomes server,user,password,True,24.
        /// </summary>
        internal static string Leírás(Beállítások b)
        {
            return string.Join(";", b.POP3Adatok.Cast<Beállítások.POP3Adat>().Select(p => p.szerver + "," + p.felh + "," + p.jelszó + "," + p.aktív + "," + p.frissebbÓra))
                + "|" + string.Join(";", b.IMAPAdatok.Cast<Beállítások.IMAPAdat>().Select(p => p.szerver + "," + p.felh + "," + p.jelszó + "," + p.aktív + "," + p.frissebbÓra + "," + p.csakOlvasatlanok))
                + "|" + b.jelszó + "|" + b.checkSec + "|" + b.bezárásViselkedés;
        }

        [Fact]
        public void Ment_és_Beolvas_mindent_visszaad()
        {
            string fájl = Path.GetTempFileName();
            Beállítások b = Minta();
            b.Ment(fájl);
            Beállítások c = new Beállítások();
            c.Beolvas(fájl);
            Assert.Equal(Leírás(b), Leírás(c));
        }

        [Fact]
        public void Csonka_fájl_kivételt_dob_és_visszaállít()
        {
            string fájl = Path.GetTempFileName();
            Minta().Ment(fájl);
            byte[] adat = File.ReadAllBytes(fájl);
            // Dropping the last 10 bytes leaves a file that starts out valid but ends too early.
            File.WriteAllBytes(fájl, adat.Take(adat.Length - 10).ToArray());
            // The test starts from the filled sample to show that a failed read clears the old
            // values instead of keeping them. Afterwards there are no POP3 entries, the password
            // is empty and checkSec is 900.
            Beállítások c = Minta();
            Assert.ThrowsAny<Exception>(() => c.Beolvas(fájl));
            Assert.Empty(c.POP3Adatok);
            Assert.Equal("", c.jelszó);
            Assert.Equal(900, c.checkSec);
        }

        [Fact]
        public void CalculateSHA1_ismert_hash()
        {
            Assert.Equal("A9993E364706816ABA3E25717850C26C9CD0D89D", Titkosító.CalculateSHA1("abc", Encoding.UTF8));
        }
    }
}
