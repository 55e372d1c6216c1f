using System;
using System.Collections.Generic;

namespace Enterprise.Common.Licensing
{
	/// <summary>
	/// State of the installed anti-malware databases.
	/// </summary>
	public interface IBasesStatus
	{
		DateTime GetIssueDate();

		IEnumerable<string> GetBlackListFileNames();

		bool AreBasesConsistent();
	}
}
