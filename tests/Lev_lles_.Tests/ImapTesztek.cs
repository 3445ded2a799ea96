/*
 * Runs IMAPClient against a local test server. The assertions expect the "imap" mailbox to hold
 * one read and one new message, and the "ures" mailbox to be empty. NextEmail returns messages in
 * order and returns null once the box is exhausted. A wrong password already fails in the
 * constructor.
 */
using System;
using Xunit;

namespace Levélleső.Tesztek
{
    public class ImapTesztek
    {
        [Fact]
        public void IMAPClient_a_leveleket_és_az_olvasottságot_adja()
        {
            IMAPClient kliens = new IMAPClient("imap", "titok", "127.0.0.1");
            kliens.OpenInbox(true);
            IMAPMessage olvasott = kliens.NextEmail();
            Assert.False(olvasott.új);
            Assert.Equal("anna@pelda.hu", olvasott.To);
            Assert.Equal("Szabo Peter <peter@pelda.hu>", olvasott.FromLong);
            Assert.Equal("Olvasott", olvasott.Subject);
            // Expected times come from Pop3Tesztek.Helyi, so the client must convert the header
            // time to local time.
            Assert.Equal(Pop3Tesztek.Helyi(12, 8, 12, 0), olvasott.Date);
            IMAPMessage új = kliens.NextEmail();
            Assert.True(új.új);
            Assert.Equal("Kiss Ádám <adam@pelda.hu>", új.FromLong);
            Assert.Equal("Új levél", új.Subject);
            Assert.Equal(Pop3Tesztek.Helyi(12, 9, 20, 45, 10), új.Date);
            Assert.Null(kliens.NextEmail());
            kliens.Disconnect();
        }

        [Fact]
        public void IMAPClient_üres_postafiók()
        {
            IMAPClient kliens = new IMAPClient("ures", "titok", "127.0.0.1");
            kliens.OpenInbox(true);
            Assert.Null(kliens.NextEmail());
            kliens.Disconnect();
        }

        [Fact]
        public void IMAPClient_rossz_jelszó()
        {
            // Pop3Client logs in at OpenInbox, but here the login failure surfaces from the
            // IMAPClient constructor.
            Assert.ThrowsAny<Exception>(() => new IMAPClient("imap", "rossz", "127.0.0.1"));
        }
    }
}
