using System;
using System.Runtime.Serialization;

namespace Enterprise.Common.Services.ServiceProcessManagement
{
	/// <summary>
	/// The exception that is thrown when a process terminated before initialization is completed.
	/// </summary>
	[Serializable]
	public class ProcessInitializationFailedException : Exception
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="ProcessInitializationFailedException"/> class.
		/// </summary>
		public ProcessInitializationFailedException()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ProcessInitializationFailedException"/> class.
		/// </summary>
		/// <param name="executableName">Name of the process executable file.</param>
		/// <param name="processId">The unique identifier of the process.</param>
		public ProcessInitializationFailedException(string executableName, int processId)
			: base(string.Format("Process {0}[{1}] failed to initialize.", executableName, processId))
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ProcessInitializationFailedException"/> class.
		/// </summary>
		/// <param name="info">The information.</param>
		/// <param name="context">The context.</param>
		protected ProcessInitializationFailedException(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
	}
}
