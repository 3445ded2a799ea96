/*
 * Covers the POP3 side at two levels. The Pop3Client tests talk to a local server with a "posta"
 * mailbox and fetch either headers only (NextEmail(true)) or whole messages. The Pop3Message and
 * Pop3Decoder tests feed raw header and body lines directly. The parsing cases pin down folded
 * header lines, Q- and B-encoded words, dates with numeric or named zones, and unreadable dates
 * falling back to DateTime.MinValue. They also cover quoted-printable soft line breaks and picking
 * the first text part of a multipart message.
 */
using System;
using Pop3;
using Xunit;

namespace Levélleső.Tesztek
{
    public class Pop3Tesztek
    {
        /// <summary>
        /// Builds the expected value as a UTC instant converted to the machine's local time, so the
        /// assertions hold in any time zone. For example, hour 9 and minute 0 means 09:00 UTC shown
        /// as local time.
        /// </summary>
        internal static DateTime Helyi(int hónap, int nap, int óra, int perc, int mp = 0)
        {
            return new DateTime(2026, hónap, nap, óra, perc, mp, DateTimeKind.Utc).ToLocalTime();
        }

        [Fact]
        public void Pop3Client_a_postafiók_fejléceit_adja()
        {
            Pop3Client kliens = new Pop3Client("posta", "titok", "127.0.0.1");
            kliens.OpenInbox();
            Assert.True(kliens.NextEmail(true));
            Assert.Equal("anna@pelda.hu", kliens.To);
            Assert.Equal("Kovács Béla <bela@pelda.hu>", kliens.FromLong);
            Assert.Equal("Árvíztűrő tükörfúrógép", kliens.Subject);
            Assert.Equal(Helyi(12, 7, 9, 0), kliens.Date);
            Assert.True(kliens.NextEmail(true));
            Assert.Equal("Nagy Eva <eva@pelda.hu>", kliens.FromLong);
            Assert.Equal("Masodik level", kliens.Subject);
            Assert.Equal(Helyi(12, 8, 8, 30), kliens.Date);
            // False after the second message shows that the mailbox holds exactly two messages.
            Assert.False(kliens.NextEmail(true));
            kliens.CloseConnection();
        }

        [Fact]
        public void Pop3Client_egész_levél_pontozással()
        {
            Pop3Client kliens = new Pop3Client("posta", "titok", "127.0.0.1");
            kliens.OpenInbox();
            Assert.True(kliens.NextEmail(false));
            // In POP3 a body line starting with a dot is sent with the dot doubled, so this checks
            // that exactly one dot remains.
            Assert.Equal("Kedves Anna!\r\n.pont a sor elején", kliens.Body);
            kliens.CloseConnection();
        }

        [Fact]
        public void Pop3Client_rossz_jelszó()
        {
            Pop3Client kliens = new Pop3Client("posta", "rossz", "127.0.0.1");
            // Login happens in OpenInbox, not in the constructor, so only that call throws.
            // CloseConnection must still be callable afterwards.
            Assert.Throws<Pop3LoginException>(() => kliens.OpenInbox());
            kliens.CloseConnection();
        }

        [Fact]
        public void Pop3Client_bezárás_után_küldési_hiba()
        {
            Pop3Client kliens = new Pop3Client("posta", "titok", "127.0.0.1");
            kliens.OpenInbox();
            kliens.CloseConnection();
            // A command sent after CloseConnection fails with Pop3SendException, and its text
            // begins with the fixed prefix checked below.
            Pop3SendException hiba = Assert.Throws<Pop3SendException>(() => kliens.NextEmail(true));
            Assert.StartsWith("Sending failed: ", hiba.ToString());
        }

        [Fact]
        public void ParseHeader_folytatósor_soreleji_újsor_kódolt_szavak()
        {
            Pop3Message levél = new Pop3Message();
            // Every line after the first carries a leading "\n". A line that starts with
            // whitespace continues the previous header, which gives "Hosszú tárgy". The lone "\n"
            // ends the header, so the later Subject line belongs to the body and must not
            // overwrite the subject.
            levél.ParseHeader(new string[] { "To: =?ISO-8859-2?Q?Kov=E1cs?= <a@pelda.hu>", "\nSubject: Hosszú", "\n tárgy",
                "\nFrom: =?UTF-8?B?S2lzcyDDgWTDoW0=?=", "\n", "\nSubject: már a törzs" });
            Assert.Equal("Kovács <a@pelda.hu>", levél.To);
            Assert.Equal("Hosszú tárgy", levél.Subject);
            Assert.Equal("Kiss Ádám", levél.FromLong);
        }

        [Fact]
        public void Decode_Q_szó_base64_betűkkel_és_két_aposztróf()
        {
            // This Q word holds only letters, which also form valid base64 text, so the test
            // checks that a Q word is not decoded as B.
            Assert.Equal("Szia", Pop3Decoder.Decode("=?UTF-8?Q?Szia?="));
            // Text without an encoded word passes through unchanged, doubled apostrophes included.
            Assert.Equal("Don''t panic", Pop3Decoder.Decode("Don''t panic"));
        }

        /// <summary>
        /// All three inputs are the same instant: 10:00 at +0100, 04:00 EST (UTC−5) and 09:00 at
        /// +0000 each give 09:00 UTC. The third also uses a two-digit year and a trailing comment
        /// in parentheses.
        /// </summary>
        [Theory]
        [InlineData("Mon, 7 Dec 2026 10:00:00 +0100")]
        [InlineData("7 Dec 2026 04:00 EST")]
        [InlineData("Mon, 7 Dec 26 09:00:00 +0000 (GMT)")]
        public void Dátum_zónával(string dátum)
        {
            Pop3Message levél = new Pop3Message();
            levél.ParseHeader(new string[] { "Date: " + dátum });
            Assert.Equal(Helyi(12, 7, 9, 0), levél.Date);
        }

        /// <summary>
        /// Neither a plain word nor day 32 can be parsed. Both leave Date at DateTime.MinValue
        /// instead of throwing.
        /// </summary>
        [Theory]
        [InlineData("tegnap")]
        [InlineData("32 Dec 2026 10:00:00 GMT")]
        public void Olvashatatlan_dátum(string dátum)
        {
            Pop3Message levél = new Pop3Message();
            levél.ParseHeader(new string[] { "Date: " + dátum });
            Assert.Equal(DateTime.MinValue, levél.Date);
        }

        [Fact]
        public void ParseEmail_quoted_printable_és_sima_törzs()
        {
            Pop3Message levél = new Pop3Message();
            // The "=" at the end of the first body line is a soft line break, so the two lines
            // join with no break between them.
            levél.ParseEmail(new string[] { "Content-Type: text/plain; charset=\"ISO-8859-2\"", "Content-Transfer-Encoding: quoted-printable",
                "", "Sz=E9p nap, hossz=", "=FA sor." });
            Assert.Equal("Szép nap, hosszú sor.", levél.Body);
            levél = new Pop3Message();
            levél.ParseEmail(new string[] { "Content-Type: text/plain", "", "Szia" });
            Assert.Equal("Szia", levél.Body);
        }

        [Fact]
        public void ParseEmail_többrészes_az_első_szövegrészt_adja()
        {
            Pop3Message levél = new Pop3Message();
            // The first part is binary and is skipped. The second is base64 text/plain and becomes
            // the body, while the top-level Subject is still read.
            levél.ParseEmail(new string[] { "Subject: Melléklet", "Content-Type: multipart/mixed; boundary=\"HATAR\"", "",
                "--HATAR", "Content-Type: application/octet-stream", "", "AAAA",
                "--HATAR", "Content-Type: text/plain; charset=UTF-8", "Content-Transfer-Encoding: base64", "", "w4FydsOtenTFsXLFkQ==",
                "--HATAR--" });
            Assert.Equal("Melléklet", levél.Subject);
            Assert.Equal("Árvíztűrő", levél.Body);
        }

        [Fact]
        public void ParseEmail_határ_nélkül()
        {
            Pop3Message levél = new Pop3Message();
            // A multipart type with no boundary parameter throws, and the exact message text is
            // checked.
            Pop3MissingBoundaryException hiba = Assert.Throws<Pop3MissingBoundaryException>(() => levél.ParseEmail(new string[] { "Content-Type: multipart/mixed", "", "x" }));
            Assert.Equal("Missing boundary in a multipart/mixed message", hiba.Message);
        }
    }
}
