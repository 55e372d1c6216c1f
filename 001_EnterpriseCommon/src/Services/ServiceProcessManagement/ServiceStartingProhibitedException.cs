/*
 * Exception that refuses a service process start, thrown by SynchronizedServiceProcessStarter; the
 * protected constructor allows deserialization.
 */
using System;
using System.Runtime.Serialization;

namespace Enterprise.Common.Services.ServiceProcessManagement
{
	[Serializable]
	public class ServiceStartingProhibitedException : Exception
	{
		public ServiceStartingProhibitedException()
		{
			
		}
		
		protected ServiceStartingProhibitedException(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			
		}
	}
}
