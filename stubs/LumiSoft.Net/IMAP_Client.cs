// Stand-in for LumiSoft.Net's IMAP client, which no package registry here serves: only the
// members that IMAPClient.cs calls, each handing on to MailKit's ImapClient.
using System.Collections.Generic;
using System.IO;
using MailKit;
using MailKit.Net.Imap;
using MailKit.Security;

namespace LumiSoft.Net.IMAP.Client
{
    public class IMAP_Client
    {
        ImapClient kliens = new ImapClient();
        IMailFolder mappa;

        public void Connect(string host, int port)
        {
            kliens.Connect(host, port, SecureSocketOptions.None);
        }

        public void Authenticate(string userName, string password)
        {
            kliens.Authenticate(userName, password);
        }

        public string[] GetFolders()
        {
            List<string> nevek = new List<string>();
            foreach (IMailFolder f in kliens.GetFolders(kliens.PersonalNamespaces[0]))
            {
                nevek.Add(f.FullName);
            }
            return nevek.ToArray();
        }

        public void SelectFolder(string folder)
        {
            mappa = kliens.GetFolder(folder);
            mappa.Open(FolderAccess.ReadWrite);
        }

        /// <summary>
        /// Fetches the messages startNo..endNo (sequence numbers, or UIDs with uidFetch; endNo -1 is the last).
        /// </summary>
        public IMAP_FetchItem[] FetchMessages(int startNo, int endNo, bool uidFetch, bool headersOnly, bool setSeenFlag)
        {
            if (mappa.Count == 0)
            {
                return new IMAP_FetchItem[0];
            }
            MessageSummaryItems mit = MessageSummaryItems.Flags | MessageSummaryItems.UniqueId | MessageSummaryItems.Size;
            IList<IMessageSummary> összegzések = uidFetch
                ? mappa.Fetch(new UniqueIdRange(new UniqueId((uint)startNo), endNo == -1 ? UniqueId.MaxValue : new UniqueId((uint)endNo)), mit)
                : mappa.Fetch(startNo - 1, endNo == -1 ? -1 : endNo - 1, mit);

            List<IMAP_FetchItem> elemek = new List<IMAP_FetchItem>();
            foreach (IMessageSummary összegzés in összegzések)
            {
                MemoryStream ms = new MemoryStream();
                using (Stream s = headersOnly ? mappa.GetStream(összegzés.UniqueId, "HEADER") : mappa.GetStream(összegzés.UniqueId))
                {
                    s.CopyTo(ms);
                }
                elemek.Add(new IMAP_FetchItem((összegzés.Flags.Value & MessageFlags.Seen) == 0, (int)összegzés.UniqueId.Id, (int)összegzés.Size.Value, headersOnly, ms.ToArray()));
                if (setSeenFlag)
                {
                    mappa.AddFlags(összegzés.UniqueId, MessageFlags.Seen, true);
                }
            }
            return elemek.ToArray();
        }

        public void Disconnect()
        {
            if (kliens.IsConnected)
            {
                kliens.Disconnect(true);
            }
        }
    }

    public class IMAP_FetchItem
    {
        public IMAP_FetchItem(bool isNewMessage, int uid, int size, bool headersOnly, byte[] data)
        {
            IsNewMessage = isNewMessage;
            UID = uid;
            Size = size;
            HeadersOnly = headersOnly;
            Data = data;
        }

        public bool IsNewMessage { get; private set; }
        public int UID { get; private set; }
        public int Size { get; private set; }
        public bool HeadersOnly { get; private set; }
        public byte[] Data { get; private set; }
    }
}
