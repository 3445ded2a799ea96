using System;
using System.Collections;
using System.Text.RegularExpressions;

namespace Pop3
{
	/// <summary>
	/// Parses the date of a mail's Date: header (RFC 2822).
	/// </summary>
	public class DateTimeParser
	{
		private static Hashtable s_months = null;
		private static Hashtable s_zones = null;

		private static Regex s_dateRegex = new Regex(
			@"^\s*(?:[A-Za-z]+\s*,\s*)?(\d{1,2})\s+([A-Za-z]+)\s+(\d{2,4})\s+(\d{1,2}):(\d{2})(?::(\d{2}))?\s*([+-]\d{4}|[A-Za-z]+)?"
		);

		/// <summary>
		/// fills the month and time zone tables; calling it again does nothing
		/// </summary>
		public static void Init()
		{
			if(s_zones != null)
				return;

			Hashtable months = new Hashtable();
			string[] monthNames = new string[] {"JAN","FEB","MAR","APR","MAY","JUN","JUL","AUG","SEP","OCT","NOV","DEC"};
			for(int i=0;i<monthNames.Length;i++)
			{
				months[monthNames[i]] = i + 1;
			}

			// offsets in minutes east of UTC
			Hashtable zones = new Hashtable();
			zones["UT"] = 0;	zones["GMT"] = 0;	zones["Z"] = 0;
			zones["EST"] = -300;	zones["EDT"] = -240;
			zones["CST"] = -360;	zones["CDT"] = -300;
			zones["MST"] = -420;	zones["MDT"] = -360;
			zones["PST"] = -480;	zones["PDT"] = -420;
			zones["CET"] = 60;	zones["CEST"] = 120;

			s_months = months;
			s_zones = zones;
		}

		/// <summary>
		/// parses a Date: header
		/// </summary>
		/// <param name="str">the header's value</param>
		/// <returns>the date in local time, or DateTime.MinValue when it cannot be read</returns>
		public static DateTime Parse(string str)
		{
			Init();
			if(str == null)
				return DateTime.MinValue;

			// Drop comments such as "(CET)"
			str = Regex.Replace(str,@"\([^)]*\)","");

			Match m = s_dateRegex.Match(str);
			if(!m.Success)
				return DateTime.MinValue;

			object month = s_months[m.Groups[2].Value.ToUpper()];
			if(month == null)
				return DateTime.MinValue;

			int year = int.Parse(m.Groups[3].Value);
			if(m.Groups[3].Value.Length == 2)
				year += (year < 50) ? 2000 : 1900;

			int offset = 0;
			string zone = m.Groups[7].Value;
			if(zone.StartsWith("+") || zone.StartsWith("-"))
			{
				offset = int.Parse(zone.Substring(1,2)) * 60 + int.Parse(zone.Substring(3,2));
				if(zone.StartsWith("-"))
					offset = -offset;
			}
			else if(s_zones[zone.ToUpper()] != null)
			{
				offset = (int)s_zones[zone.ToUpper()];
			}

			try
			{
				DateTime utc = new DateTime(year,(int)month,int.Parse(m.Groups[1].Value),
					int.Parse(m.Groups[4].Value),int.Parse(m.Groups[5].Value),
					m.Groups[6].Success ? int.Parse(m.Groups[6].Value) : 0,DateTimeKind.Utc);
				return utc.AddMinutes(-offset).ToLocalTime();
			}
			catch(ArgumentOutOfRangeException)
			{
				return DateTime.MinValue;
			}
		}
	}
}
