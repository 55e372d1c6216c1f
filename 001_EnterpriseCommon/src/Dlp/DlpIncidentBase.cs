/*
 * Abstract serializable base for data-loss-prevention incident records, holding identity, status,
 * severity, action, policy and category details, detection time, a history array, detection
 * contexts and archive and attachment flags. Each new instance gets its own GUID and an empty
 * history array. Most properties simply store and return their backing field. The exception is
 * DetectionTimeUtc, which converts on assignment. XML serialization of History depends on the
 * record types listed on that property.
 */
using System;
using Enterprise.Common.Serialization;
using PostSharp;
using PostSharp.Aspects;
using PostSharp.Aspects.Dependencies;
using Enterprise.Common.Aspects;
using PostSharp.Extensibility;
using System.Xml.Serialization;

namespace Enterprise.Common.Dlp
{
	[Serializable]
	[NullIsOkForMembers]
	[XmlIncorrectCharactersInStringsSuppressed]
	public abstract class DlpIncidentBase
	{
		protected DlpIncidentBase()
			: base()
		{
			// An empty array rather than null lets callers enumerate History straight away. A
			// setter or a deserializer can still replace it later.
			History = new DlpIncidentHistoryRecordBase[] { };
			// Assigning IncidentGuid afterwards, for example while deserializing, overwrites this
			// fresh value.
			IncidentGuid = Guid.NewGuid();
		}

		Guid _IncidentGuid;
		public Guid IncidentGuid
		{
			get
			{
				return _IncidentGuid;
			}
			set
			{
				_IncidentGuid = value;
			}
		}
		int _IncidentDisplayId;
		public int IncidentDisplayId
		{
			get
			{
				return _IncidentDisplayId;
			}
			set
			{
				_IncidentDisplayId = value;
			}
		}
		DlpIncidentStatus _Status;
		public DlpIncidentStatus Status
		{
			get
			{
				return _Status;
			}
			set
			{
				_Status = value;
			}
		}
		DlpIncidentSeverity _Severity;
		public DlpIncidentSeverity Severity
		{
			get
			{
				return _Severity;
			}
			set
			{
				_Severity = value;
			}
		}
		DlpIncidentAction _Action;
		public DlpIncidentAction Action
		{
			get
			{
				return _Action;
			}
			set
			{
				_Action = value;
			}
		}
		Guid _ViolatorAdObjectGuid;
		public Guid ViolatorAdObjectGuid
		{
			get
			{
				return _ViolatorAdObjectGuid;
			}
			set
			{
				_ViolatorAdObjectGuid = value;
			}
		}
		Guid _PolicyId;
		public Guid PolicyId
		{
			get
			{
				return _PolicyId;
			}
			set
			{
				_PolicyId = value;
			}
		}
		string _PolicyName;
		public string PolicyName
		{
			get
			{
				return _PolicyName;
			}
			set
			{
				_PolicyName = value;
			}
		}
		string _BlockingPoliciesNames;
		public string BlockingPoliciesNames
		{
			get
			{
				return _BlockingPoliciesNames;
			}
			set
			{
				_BlockingPoliciesNames = value;
			}
		}
		string _NonblockingPoliciesNames;
		public string NonblockingPoliciesNames
		{
			get
			{
				return _NonblockingPoliciesNames;
			}
			set
			{
				_NonblockingPoliciesNames = value;
			}
		}
		Guid _CategoryId;
		public Guid CategoryId
		{
			get
			{
				return _CategoryId;
			}
			set
			{
				_CategoryId = value;
			}
		}
		string _CategoryName;
		public string CategoryName
		{
			get
			{
				return _CategoryName;
			}
			set
			{
				_CategoryName = value;
			}
		}
		int _DetectedViolationsCount;
		public int DetectedViolationsCount
		{
			get
			{
				return _DetectedViolationsCount;
			}
			set
			{
				_DetectedViolationsCount = value;
			}
		}
		DateTime _detectionTimeUtc;
		public DateTime DetectionTimeUtc
		{
			get
			{
				return _detectionTimeUtc;
			}
			set
			{
				// The value is normalized to UTC. A Local time of 10:00 at UTC+2 is stored as
				// 08:00. An Unspecified kind is treated as local and converted, while a Utc value
				// is kept unchanged.
				_detectionTimeUtc = value.ToUniversalTime();
			}
		}
		public string ManagerAddress { get; set; }

		public string ManagerName { get; set; }

		/// <summary>
		/// XmlSerializer can only write or read history elements of these three listed types. A new
		/// history record subclass must be added here, or XML serialization of incidents that
		/// contain it fails.
		/// </summary>
		[XmlArrayItem(typeof(DlpIncidentCommentChangedHistoryRecord))]
		[XmlArrayItem(typeof(DlpIncidentStatusChangedHistoryRecord))]
		[XmlArrayItem(typeof(DlpIncidentArchivedHistoryRecord))]
		public DlpIncidentHistoryRecordBase[] History { get; set; }
		public DlpDetectionContexts DetectionContexts { get; set; }
		public bool IsArchived { get; set; }
		public bool IsObjectAttached { get; set; }
	}
}
