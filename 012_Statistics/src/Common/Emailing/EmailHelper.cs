using System;
using System.Linq;

namespace Common.Emailing
{
	public static class EmailHelper
	{
		/// <summary>
		/// Splits a list of addresses written with ';' or ',' between them; the parts are trimmed.
		/// </summary>
		public static string[] SplitRecipients(string recipients)
		{
			return (recipients ?? string.Empty).Split(new[] { ';', ',' }, StringSplitOptions.RemoveEmptyEntries).Select(address => address.Trim()).ToArray();
		}
	}
}
