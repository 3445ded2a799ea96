using System;

namespace Pop3
{
	/// <summary>
	/// Summary description for Pop3MissingBoundaryException.
	/// </summary>
	public class Pop3MissingBoundaryException : System.Exception
	{
		private string m_exceptionString;
		/// <summary>
		/// pop3 missing boundary exception constructor
		/// </summary>
		public Pop3MissingBoundaryException()
		{
			// No message is stored, so ToString returns null for this instance.
			m_exceptionString = null;
		}
		/// <summary>
		/// pop3 missing boundary exception constructor
		/// </summary>
		/// <param name="exceptionString">exception string</param>
		public Pop3MissingBoundaryException(string exceptionString) : base(exceptionString)
		{
			m_exceptionString = exceptionString;
		}
		/// <summary>
		/// pop3 missing boundary exception constructor
		/// </summary>
		/// <param name="exceptionString">exception string</param>
		/// <param name="ex">exception</param>
		public Pop3MissingBoundaryException(string exceptionString, Exception ex) : base(exceptionString, ex)
		{
			// The base class keeps the inner exception, but ToString here does not show it.
			m_exceptionString = exceptionString;
		}
		/// <summary>
		/// return exception as string
		/// </summary>
		/// <returns>exception as string</returns>
		public override string ToString()
		{
			// Returns only the text passed in, without type name or stack trace.
			return m_exceptionString;
		}
	}
}
