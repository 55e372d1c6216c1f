/*
 * Carries a report's name and body as a data contract. The public constructor rejects a null name
 * or body, and the setters are private.
 */
using System.Runtime.Serialization;

using Enterprise.Common;

namespace Enterprise.Statistics
{
	[DataContract]
	public sealed class Report
	{
		public Report(string name, string body)
		{
			AdvancedGuard.CheckValuesNotNull(new {
				name, body
			});

			Name = name;
			Body = body;
		}

		private Report()
		{}

		[DataMember]
		public string Name
		{
			get;
			private set;
		}

		[DataMember]
		public string Body
		{
			get;
			private set;
		}
	}
}
