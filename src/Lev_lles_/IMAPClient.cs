using System;
using System.Windows.Forms;
using LumiSoft.Net.IMAP.Client;
using Pop3;

namespace Levélleső
{
    class IMAPClient
    {
        IMAP_Client ic;
        IMAP_FetchItem[] ifis;
        int pos;

        #region Public Methods

        /// <summary>
        /// Open the IMAP inbox on a specified server with username and password
        /// </summary>
        /// <param name="felh"></param>
        /// <param name="jelszó"></param>
        /// <param name="szerver"></param>
        public IMAPClient(string felh, string jelszó, string szerver)
        {
            ic = new IMAP_Client();
            // Port 143 is the standard IMAP port, so the server must accept IMAP there.
            ic.Connect(szerver, 143);
            // If login fails, the connection is closed before the exception is rethrown, so a
            // failed constructor leaves no open session.
            try
            {
                ic.Authenticate(felh, jelszó);
            }
            catch
            {
                ic.Disconnect();
                throw;
            }
            // Runs only after login succeeds.
            DateTimeParser.Init();
        }

        /// <summary>
        /// Disconnect from the server
        /// </summary>
        ~IMAPClient()
        {
            Disconnect();
        }
        
        /// <summary>
        /// Disconnect from the server
        /// </summary>
        public void Disconnect()
        {
            // Dispose sets ic to null, so once disposed this does nothing, including when the
            // finalizer calls it later.
            if (ic != null)
            {
                ic.Disconnect();
            }
        }

        /// <summary>
        /// Dispose
        /// </summary>
        public void Dispose()
        {
            // Errors from disconnecting are swallowed so that the fields below are still cleared.
            try
            {
                Disconnect();
            }
            catch {}
            try
            {
                ic = null;
            }
            catch {}
            ifis = null;
        }

        /// <summary>
        /// Open the inbox folder and download all the messages
        /// </summary>
        /// <param name="csakFejléc"></param>
        public void OpenInbox(bool csakFejléc)
        {
            ic.GetFolders();
            ic.SelectFolder("INBOX");
            // Must run before NextEmail, since ifis stays null until then. Each call replaces the
            // previous list.
            ifis = ic.FetchMessages(1, -1, false, csakFejléc, false);
            // Restarts the cursor so NextEmail begins at the first fetched item.
            pos = 0;
        }

        /// <summary>
        /// Returns the next email from the list of downloaded messages
        /// </summary>
        /// <returns></returns>
        public IMAPMessage NextEmail()
        {
            // Returns null once every fetched item has been handed out, and on every call after
            // that.
            if (pos >= ifis.Length)
            {
                return null;
            }
            IMAP_FetchItem ifi = ifis[pos++];
            return new IMAPMessage(ifi.IsNewMessage, ifi.UID, ifi.Size, ifi.HeadersOnly, ifi.Data);
        }

        #endregion Public Methods
    }

    /// <summary>
    /// Holds the fields of one IMAP fetch item alongside the headers parsed by Pop3Message.
    /// </summary>
    class IMAPMessage : Pop3Message
    {
        public bool új;
        public int uid;
        public int size;
        public bool csakFejléc;

        public IMAPMessage(bool új, int uid, int size, bool csakFejléc, byte[] data)
        {
            this.új = új;
            this.uid = uid;
            this.size = size;
            this.csakFejléc = csakFejléc;
            // Only the header is parsed here, even when data holds the full message.
            ParseHeader(data);
        }

        public new void ParseHeader(System.String[] lines)
        {
            base.ParseHeader(lines);
        } // End of parseHeader with string array

        public void ParseHeader(byte[] data)
        {
            // ASCII decoding turns every byte above 127 into '?'.
            string lines = System.Text.Encoding.ASCII.GetString(data);
            // Splitting on '\r' alone leaves the '\n' at the start of each following line.
            ParseHeader(lines.Split('\r'));
        }

        public new void ParseEmail(System.String[] lines)
        {
            base.ParseEmail(lines);
        } // End of parseEmail with string array
        
        public void ParseEmail(byte[] data)
        {
            string lines = System.Text.Encoding.ASCII.GetString(data);
            ParseEmail(lines.Split('\r'));
        } // End of parseEmail
    }
}
