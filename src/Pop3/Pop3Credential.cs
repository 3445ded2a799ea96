namespace Pop3
{
	/// <summary>
	/// Summary description for Pop3Credential.
	/// </summary>
	public class Pop3Credential
	{
		/// <summary>
		/// Pop3Credential - public field - user send string
		/// </summary>
		public string[] SendStrings{ get{return m_sendStrings;} }
		/// <summary>
		/// Pop3Credential - public field - user name
		/// </summary>
		public string User{ get{return m_user;} set{m_user = value;} }
		/// <summary>
		/// Pop3Credential - public field - pass word
		/// </summary>
		public string Pass{ get{return m_pass;} set{m_pass = value;} }
		/// <summary>
		/// Pop3Credential - public field - server
		/// </summary>
		public string Server{ get{return m_server;} set{m_server = value;} }

		private string m_user;
		private string m_pass;
		private string m_server;
		/// <summary>
		/// Holds the two login command words, user then pass. The array itself is returned, so
		/// callers can change its elements.
		/// </summary>
		private string[] m_sendStrings = new string[] {"user", "pass"};

		/// <summary>
		/// pop3 credentials constructor
		/// </summary>
		/// <param name="user">user name</param>
		/// <param name="pass">password</param>
		/// <param name="server">server</param>
		public Pop3Credential(string user, string pass, string server)
		{
			m_user = user;
			m_pass = pass;
			m_server = server;
		}

		/// <summary>
		/// pop3 credential constructure
		/// </summary>
		public Pop3Credential()
		{
			m_user = null;
			m_pass = null;
			m_server = null;
		}
	}
}
