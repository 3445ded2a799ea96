using System;
using System.Text;
using System.Net.Sockets;

namespace Pop3
{
	/// <summary>
	/// Reads a POP3 mailbox; after NextEmail the client itself holds the message.
	/// </summary>
	public class Pop3Client : Pop3Message
	{
		private const int m_pop3port = 110;

		private Pop3Credential m_credential;
		private Socket m_socket = null;
		private Pop3StateObject m_pop3State = null;
		private int m_inboxPosition = 0;
		private int m_messageCount = 0;

		// Keeps every byte as one char, as Pop3Decoder expects
		private static Encoding s_enc = Encoding.GetEncoding("ISO-8859-1");

		/// <summary>
		/// pop3 client constructor
		/// </summary>
		/// <param name="user">user name</param>
		/// <param name="pass">password</param>
		/// <param name="server">server</param>
		public Pop3Client(string user, string pass, string server)
		{
			m_credential = new Pop3Credential(user,pass,server);
		}

		/// <summary>
		/// connects, logs in and learns how many messages there are
		/// </summary>
		public void OpenInbox()
		{
			m_socket = new Socket(AddressFamily.InterNetwork,SocketType.Stream,ProtocolType.Tcp);
			m_socket.Connect(m_credential.Server,m_pop3port);
			m_pop3State = new Pop3StateObject();
			m_pop3State.workSocket = m_socket;
			m_inboxPosition = 0;

			string answer = Receive(false);
			if(answer.StartsWith("-ERR"))
				throw new Pop3LoginException(answer);

			string[] values = new string[] {m_credential.User, m_credential.Pass};
			for(int i=0;i<m_credential.SendStrings.Length;i++)
			{
				Send(m_credential.SendStrings[i] + " " + values[i]);
				answer = Receive(false);
				if(answer.StartsWith("-ERR"))
					throw new Pop3LoginException(answer);
			}

			Send("stat");
			answer = Receive(false);
			if(answer.StartsWith("-ERR"))
				throw new Pop3MessageException(answer);
			m_messageCount = int.Parse(answer.Split(' ')[1]);
		}

		/// <summary>
		/// loads the next message into the client
		/// </summary>
		/// <param name="headerOnly">true: the header alone (TOP n 0); false: the whole message (RETR n)</param>
		/// <returns>false when no message is left</returns>
		public bool NextEmail(bool headerOnly)
		{
			if(m_inboxPosition >= m_messageCount)
				return false;
			m_inboxPosition++;

			Send(headerOnly ? "top " + m_inboxPosition + " 0" : "retr " + m_inboxPosition);
			string answer = Receive(true);

			// Drop the status line and the closing dot, and undo the dot-stuffing
			string[] lines = answer.Substring(answer.IndexOf("\r\n") + 2).Split(new string[] {"\r\n"},StringSplitOptions.None);
			string[] body = new string[lines.Length - 2];
			for(int i=0;i<body.Length;i++)
			{
				body[i] = lines[i].StartsWith("..") ? lines[i].Substring(1) : lines[i];
			}

			if(headerOnly)
				ParseHeader(body);
			else
				ParseEmail(body);
			return true;
		}

		/// <summary>
		/// says QUIT and closes the socket
		/// </summary>
		public void CloseConnection()
		{
			if(m_socket == null)
				return;
			try
			{
				Send("quit");
				Receive(false);
			}
			finally
			{
				m_socket.Close();
				m_socket = null;
			}
		}

		private void Send(string command)
		{
			try
			{
				m_socket.Send(Encoding.ASCII.GetBytes(command + "\r\n"));
			}
			catch(Exception ex)
			{
				throw new Pop3SendException("Sending failed: " + ex.Message,ex);
			}
		}

		// Reads one answer: its first line, or with multiLine up to the line with a single dot
		private string Receive(bool multiLine)
		{
			m_pop3State.sb.Length = 0;
			while(true)
			{
				string answer = m_pop3State.sb.ToString();
				if(multiLine && answer.StartsWith("-ERR") && answer.EndsWith("\r\n"))
					throw new Pop3MessageException(answer.Trim());
				if(!multiLine && answer.EndsWith("\r\n"))
					return answer.Trim();
				if(multiLine && answer.EndsWith("\r\n.\r\n"))
					return answer;

				int read = m_socket.Receive(m_pop3State.buffer,0,Pop3StateObject.BufferSize,SocketFlags.None);
				if(read == 0)
					throw new Pop3MessageException("The server closed the connection");
				m_pop3State.sb.Append(s_enc.GetString(m_pop3State.buffer,0,read));
			}
		}
	}
}
