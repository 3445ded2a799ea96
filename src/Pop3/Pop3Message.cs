using System;
using System.Text;
using System.Text.RegularExpressions;

namespace Pop3
{
	/// <summary>
	/// A mail's header fields and its text body.
	/// </summary>
	public class Pop3Message
	{
		/// <summary>
		/// Pop3Message - public field - the decoded To: header
		/// </summary>
		public string To{ get{return m_to;} }
		/// <summary>
		/// Pop3Message - public field - the decoded From: header, name and address
		/// </summary>
		public string FromLong{ get{return m_fromLong;} }
		/// <summary>
		/// Pop3Message - public field - the decoded Subject: header
		/// </summary>
		public string Subject{ get{return m_subject;} }
		/// <summary>
		/// Pop3Message - public field - the Date: header in local time, DateTime.MinValue when unreadable
		/// </summary>
		public DateTime Date{ get{return m_date;} }
		/// <summary>
		/// Pop3Message - public field - the decoded body (of a multipart message, its first text part)
		/// </summary>
		public string Body{ get{return m_body;} }

		private string m_to;
		private string m_fromLong;
		private string m_subject;
		private DateTime m_date;
		private string m_body;
		private string m_contentType;
		private string m_charset;
		private string m_contentTransferEncoding;
		private string m_boundary;

		/// <summary>
		/// parses the header of a mail
		/// </summary>
		/// <param name="lines">the mail's lines; the header ends at the first empty line</param>
		public void ParseHeader(string[] lines)
		{
			m_to = m_fromLong = m_subject = m_body = null;
			m_date = DateTime.MinValue;
			ParseHeaderLines(lines,0,lines.Length);
		}

		/// <summary>
		/// parses the header and the body of a mail
		/// </summary>
		/// <param name="lines">the mail's lines</param>
		public void ParseEmail(string[] lines)
		{
			m_to = m_fromLong = m_subject = m_body = null;
			m_date = DateTime.MinValue;
			int bodyStart = ParseHeaderLines(lines,0,lines.Length);
			ParseBody(lines,bodyStart,lines.Length);
		}

		private static string Line(string line)
		{
			return line.Trim('\r','\n');
		}

		// Reads the header lines from start, joining folded lines, and returns where the body starts
		private int ParseHeaderLines(string[] lines, int start, int end)
		{
			m_contentType = "text/plain";
			m_charset = null;
			m_contentTransferEncoding = null;
			m_boundary = null;

			string header = null;
			int i = start;
			for(;i<end;i++)
			{
				string line = Line(lines[i]);
				if(line == "")
				{
					i++;
					break;
				}
				if((line.StartsWith(" ") || line.StartsWith("\t")) && header != null)
				{
					header += line;
				}
				else
				{
					SetHeader(header);
					header = line;
				}
			}
			SetHeader(header);
			return i;
		}

		private void SetHeader(string header)
		{
			if(header == null || header.IndexOf(':') < 0)
				return;

			string name = header.Substring(0,header.IndexOf(':')).Trim().ToLower();
			string value = header.Substring(header.IndexOf(':') + 1).Trim();

			switch(name)
			{
				case "to":
					m_to = Pop3Decoder.Decode(value);
					break;
				case "from":
					m_fromLong = Pop3Decoder.Decode(value);
					break;
				case "subject":
					m_subject = Pop3Decoder.Decode(value);
					break;
				case "date":
					m_date = DateTimeParser.Parse(value);
					break;
				case "content-type":
					m_contentType = value.Split(';')[0].Trim().ToLower();
					m_charset = Parameter(value,"charset");
					m_boundary = Parameter(value,"boundary");
					break;
				case "content-transfer-encoding":
					m_contentTransferEncoding = value.ToLower();
					break;
			}
		}

		private static string Parameter(string value, string name)
		{
			Match m = Regex.Match(value,name + "\\s*=\\s*(?:\"([^\"]*)\"|([^;\\s]+))",RegexOptions.IgnoreCase);
			if(!m.Success)
				return null;
			return m.Groups[1].Success ? m.Groups[1].Value : m.Groups[2].Value;
		}

		// Decodes the body between start and end; of a multipart body, the first text part
		private void ParseBody(string[] lines, int start, int end)
		{
			if(!m_contentType.StartsWith("multipart/"))
			{
				StringBuilder sb = new StringBuilder();
				for(int i=start;i<end;i++)
				{
					if(i > start)
						sb.Append("\r\n");
					sb.Append(Line(lines[i]));
				}
				m_body = Pop3Decoder.DecodeWithoutCharset(sb.ToString(),m_charset,m_contentTransferEncoding);
				return;
			}

			if(m_boundary == null || m_boundary == "")
				throw new Pop3MissingBoundaryException("Missing boundary in a " + m_contentType + " message");

			string boundary = "--" + m_boundary;
			int partStart = -1;
			for(int i=start;i<end && m_body == null;i++)
			{
				string line = Line(lines[i]);
				if(line != boundary && line != boundary + "--")
					continue;

				if(partStart >= 0)
				{
					int bodyStart = ParseHeaderLines(lines,partStart,i);
					if(m_contentType.StartsWith("text/") || m_contentType.StartsWith("multipart/"))
						ParseBody(lines,bodyStart,i);
				}
				if(line == boundary + "--")
					break;
				partStart = i + 1;
			}
		}
	}
}
