using System;
using System.Text;
using System.Net.Sockets;	
using System.Text.RegularExpressions;

namespace Pop3
{
	#region State object for receiving data from asynchronous receive 
	public class Pop3StateObject
	{
		// Client socket.
		public Socket workSocket = null;
		// Size of receive buffer.
		public const int BufferSize = 204800;
		// Receive buffer.
		public byte[] buffer = new byte[BufferSize];
		// Received data string.
		public StringBuilder sb = new StringBuilder();  
	}
	#endregion

	#region Pop3MessageException class
	public class Pop3MessageException : Exception
	{
		#region Members

		private string m_exceptionString;

		#endregion


		#region Constructors

		public Pop3MessageException()
		{
			m_exceptionString = null;
		}


		public Pop3MessageException(string exceptionString) : base(exceptionString)
		{
			m_exceptionString = exceptionString;
		}


		public Pop3MessageException(string exceptionString, Exception ex) : base(exceptionString, ex)
		{
			m_exceptionString = exceptionString;
		}

		#endregion

		#region Methods

		public override string ToString()
		{
			return m_exceptionString;
		}

		#endregion
	}
	#endregion

	public class Pop3Decoder
	{
		private static System.Text.Encoding s_enc;

		public static string Decode(string str)
		{
						
			Regex objRegExp = new Regex(
				"=\\?(.+?)\\?(.+?)\\?(.+?)\\?="	//base64
			);			

			//Decode MIME parts one by one
			if(objRegExp.IsMatch(str))
			{			
				objRegExp.Matches(str);
				return objRegExp.Replace(str,new MatchEvaluator(matchEvaluatorMIMEEnc2Str));
			}
			else
			{
				objRegExp = new Regex(
					"(.+)''(.+)"	//%hex
				);			

				//Decode MIME parts one by one
				if(objRegExp.IsMatch(str))
				{			
					objRegExp.Matches(str);
					return objRegExp.Replace(str,new MatchEvaluator(matchEvaluatorHexEnc2Str));
				}
				else
					return str;
			}

		}


		public static string DecodeWithoutCharset(string str,string charset,string contentTransferEncoding)
		{
			// Decodes by charset info
			if(charset != "" && charset != null)
			{
				s_enc = System.Text.Encoding.GetEncoding(charset);
			}
			else	// Use default charset "ISO-8859-2"
			{
				s_enc = System.Text.Encoding.GetEncoding("ISO-8859-2");
			}

			string str2 = str;

			// Decode base64 encoding text
			if(contentTransferEncoding != null && contentTransferEncoding.ToLower() == "base64")
			{
				try
				{
					byte[] bytes = Convert.FromBase64String(str2);
					str2 = s_enc.GetString(bytes,0,bytes.Length);
				}
				catch
				{
				}
			}

			// Decode quoted printable encoding text
			if(contentTransferEncoding != null && contentTransferEncoding.ToLower() == "quoted-printable")
			{					
				// Remove "=" + "line break char" and join lines
				Regex objRegExp = new Regex(
					"(=[\r\n]+)"
					);
				str2 = objRegExp.Replace(str2,"");

				objRegExp = new Regex(
					"(=[0-9a-fA-F]{2})"	
					);
			        		
				MatchCollection matches = objRegExp.Matches(str2);		
				for(int i=0;i<matches.Count;i++)
				{			 
					for(int j=1;j<matches[i].Groups.Count;j++)
					{
						Group group = matches[i].Groups[j];							
						byte b = byte.Parse(group.Value.Replace("=",""),System.Globalization.NumberStyles.HexNumber);
						str2 = str2.Replace(group.Value,new string(new char[1]{(char)b}));
					}
				}

				byte[] byts = new byte[str2.Length];
				for(int i=0;i<byts.Length;i++)
				{
					byts[i] = (byte)str2[i];
				}
				str2 = s_enc.GetString(byts,0,byts.Length);				
			}
				

			return str2;
		}

		#region function matchEvaluatorMIMEEnc2Str
		//=====================================================================
		// Function: string matchEvaluatorMIMEEnc2Str(Match m)
		//
		// Purpose: Callback for RegExp Replace method.
		//			Converts MIME QP|base64 encoding strings in m to original 
		//			charset
		// Parameters: m - matched string 
		// Returns: orginal encoding string
		//======================================================================	
		private static string matchEvaluatorMIMEEnc2Str(Match m)
		{
			// Check charset; an unknown one leaves the word as it is
			try
			{
				s_enc = System.Text.Encoding.GetEncoding(m.Groups[1].Value);
			}
			catch
			{
				return m.Value;
			}

			// Decode base64 (B encoding)
			string str = m.Groups[3].Value;
			if(m.Groups[2].Value.ToUpper() == "B" && (str.Length % 4) == 0)
			{
				bool bBase64 = false;
				try
				{
					Convert.FromBase64String(str);
					bBase64 = true;
				}
				catch
				{
				}

				if(bBase64)
				{
					byte[] bytes = Convert.FromBase64String(str);
					return s_enc.GetString(bytes,0,bytes.Length);
				}			
			}
			
			// Decode quoted printable

			// Replace _ with space first
			string srcStr = m.Groups[3].Value.Replace("_"," ");

				
			// Remove "=" + "line break char" and join lines
			Regex objRegExp = new Regex(
				"(=[\r\n]+)"
				);
			srcStr = objRegExp.Replace(srcStr,"");

			objRegExp = new Regex(
				"(=[0-9a-fA-F]{2})"	//quoted printable encoding
				);
			        		
			MatchCollection matches = objRegExp.Matches(srcStr);		
			for(int i=0;i<matches.Count;i++)
			{			 
				for(int j=1;j<matches[i].Groups.Count;j++)
				{
					Group group = matches[i].Groups[j];							
					byte b = byte.Parse(group.Value.Replace("=",""),System.Globalization.NumberStyles.HexNumber);
					srcStr = srcStr.Replace(group.Value,new string(new char[1]{(char)b}));
				}
			}

			byte[] byts = new byte[srcStr.Length];
			for(int i=0;i<byts.Length;i++)
			{
				byts[i] = (byte)srcStr[i];
			}
			srcStr = s_enc.GetString(byts,0,byts.Length);

			return srcStr;
		}
		#endregion

		#region function matchEvaluatorHexEnc2Str

		private static string matchEvaluatorHexEnc2Str(Match m)
		{
			// Check charset; text with two apostrophes but no charset before them is left as it is
			try
			{
				s_enc = System.Text.Encoding.GetEncoding(m.Groups[1].Value);
			}
			catch
			{
				return m.Value;
			}

			// Decode base64
			string str = m.Groups[2].Value;

			bool bBase64 = false;
			try
			{
				Convert.FromBase64String(str);
				bBase64 = true;
			}
			catch
			{
			}

			if(bBase64)
			{
				byte[] bytes = Convert.FromBase64String(str);
				return s_enc.GetString(bytes,0,bytes.Length);
			}			


			// Replace _ with space first
			string srcStr = m.Groups[2].Value.Replace("_"," ");

				
			// Decode %hex encoding

			// Remove "=" + "line break char" and join lines
			Regex objRegExp = new Regex(
				"(=[\r\n]+)"
				);
			srcStr = objRegExp.Replace(srcStr,"");

			objRegExp = new Regex(
				"(%[0-9a-fA-F]{2})"	//%hex encoding
				);
			        		
			MatchCollection matches = objRegExp.Matches(srcStr);		
			for(int i=0;i<matches.Count;i++)
			{			 
				for(int j=1;j<matches[i].Groups.Count;j++)
				{
					Group group = matches[i].Groups[j];							
					byte b = byte.Parse(group.Value.Replace("%",""),System.Globalization.NumberStyles.HexNumber);
					srcStr = srcStr.Replace(group.Value,new string(new char[1]{(char)b}));
				}
			}

			byte[] byts = new byte[srcStr.Length];
			for(int i=0;i<byts.Length;i++)
			{
				byts[i] = (byte)srcStr[i];
			}
			srcStr = s_enc.GetString(byts,0,byts.Length);

			return srcStr;
		}
		#endregion

	}
}
