/*
 * Exception with a fixed message saying Active Directory cannot be reached, carrying the
 * underlying cause as its inner exception.
 */
using System;
using System.Runtime.Serialization;

namespace Enterprise.Common.ActiveDirectory
{
	/// <summary>
	/// Исключение, возникающее в случае недоступности Active Directory.
	/// </summary>
	[Serializable]
	public sealed class ActiveDirectoryAccessException : System.Exception
	{
		/// <summary>
		/// Сообщение, которое будет установлено для этого исключения. 
		/// </summary>
		private const string ExceptionMessage = "Active Directory is not accessible";

		/// <summary>
		/// Конструктор.
		/// </summary>
		/// <param name="innerException">Исключение, так или иначе приведшее к <see cref="ActiveDirectoryAccessException"/>.</param>
		public ActiveDirectoryAccessException(Exception innerException) : base(ExceptionMessage, innerException)
		{   
		}

		/// <summary>
		/// Deserialization constructor that [Serializable] exceptions need so the base class can
		/// restore message and inner exception from SerializationInfo.
		/// </summary>
		public ActiveDirectoryAccessException(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
	}
}
