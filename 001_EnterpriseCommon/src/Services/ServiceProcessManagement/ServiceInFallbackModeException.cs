using System;
using System.Runtime.Serialization;
using Enterprise.Common.Aspects;
using Enterprise.Common.Logging;

namespace Enterprise.Common.Services.ServiceProcessManagement
{
	/// <summary>
	/// Представляет ошибки, возникшие в связи с тем, что сервис находится в "аварийном" режиме работы.
	/// </summary>
	[Serializable]
	[ExceptionDefaultLoggingSettings(Severity = EventSeverity.Warning)]
	public class ServiceInFallbackModeException : Exception
	{
		/// <summary>
		/// Инициализирует новый экземпляр класса <see cref="ServiceInFallbackModeException"/>.
		/// </summary>
		public ServiceInFallbackModeException()
		{
		}

		/// <summary>
		/// Инициализирует новый экземпляр класса <see cref="ServiceInFallbackModeException"/> с заданным сообщением об ошибке.
		/// </summary>
		/// <param name="message">Сообщение об ошибке.</param>
		public ServiceInFallbackModeException(string message)
			: base(message)
		{
		}

		/// <summary>
		/// Инициализирует новый экземпляр класса <see cref="ServiceInFallbackModeException"/> из сериализованных данных.
		/// </summary>
		/// <param name="info">Данные о сериализуемом объекте.</param>
		/// <param name="context">Контекст сериализации.</param>
		protected ServiceInFallbackModeException(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
	}
}
