using System;
using System.Diagnostics;
using System.Globalization;
using System.Threading;

using Enterprise.Common.Services.ServiceProcessManagement;
using Microsoft.Win32.SafeHandles;

namespace Enterprise.Common.Services.ServiceProcessManagement
{
	/// <summary>
	/// Данный класс предназначен для того, чтобы синхронизировать родительский и дочерний процессы на момент
	/// выполнения инициализации дочернего процесса. При этом гарантируется корректное завершение процедуры ожидания
	/// даже в том случае, когда процесс завершится до окончания инициализации.
	/// </summary>
	/// <remarks>
	/// На текущий момент данный класс никак не предохранен от того, чтобы из одного процесса попытались осуществить
	/// одновременный вызов методов <c>WaitUntilProcessIsInitialized</c> и <c>NotifyThatProcessIsInitialized</c>.
	/// </remarks>
	public static class ConsoleProcessInitializationManager
	{
		/// <summary>
		/// Блокирует поток вызова в ожидании инициализации указанного процесса. В случае, если инициализация не
		/// произойдет до момента закрытия дочернего процесса, выбрасывается исключение
		/// <see cref="ProcessInitializationFailedException"/>.
		/// </summary>
		/// <param name="process">Дочерний процесс, в котором выполняется инициализация.</param>
		/// <param name="executableName">Наименование исполняемого файла, запускаемого <c>process</c>.</param>
		public static void WaitUntilProcessIsInitialized(Process process, string executableName)
		{
			var childProcessId = process.Id;
			// Parent and child both create-or-open the same named event, so the order in which
			// they start does not matter.
			using (EventWaitHandle initEvent = CreateOrOpenInitializationEvent(childProcessId))
			{
				EventWaitHandle initiWaitHandle = initEvent;
				// The process handle comes first, so index 0 means the process exited before it
				// signalled initialization.
				var waitHandles = new[]{ ToWaitHandle(process), initiWaitHandle};
				int readyWaitHandleIndex = WaitHandle.WaitAny(waitHandles);
				// WaitAny without a timeout can only return the index of a signalled handle, so
				// any other value is unexpected.
				Guard.CheckTrue(readyWaitHandleIndex >= 0 && readyWaitHandleIndex < waitHandles.Length, "Unexpected index value: " + readyWaitHandleIndex);
				if (readyWaitHandleIndex == 0)
				{
					throw new ProcessInitializationFailedException(executableName, childProcessId);
				}
			}
		}

		/// <summary>
		/// Уведомляет родительский процесс, ожидающий окончания инициализации, что данный процесс инициализирован и можно
		/// продолжать дальше.
		/// </summary>
		public static void NotifyThatProcessIsInitialized()
		{
			using (Process currentProcess = Process.GetCurrentProcess())
			{
				using (EventWaitHandle initEvent = CreateOrOpenInitializationEvent(currentProcess.Id))
				{
					// The event is manual-reset, so the signal persists even if the parent starts
					// waiting only afterwards.
					initEvent.Set();
					// Под debugger не удается перехватить исключение NullReferenceException. Видимо, из-за освобождения SafeWaitHandle.
					GC.SuppressFinalize(initEvent.SafeWaitHandle);
				}
			}
		}

		private static EventWaitHandle CreateOrOpenInitializationEvent(int processId)
		{
			return new EventWaitHandle(false, EventResetMode.ManualReset, GetInitializationEventName(processId));
		}

		private static string GetInitializationEventName(int processId)
		{
			// The name is the fixed prefix plus the decimal PID, formatted invariantly so both
			// sides build the same string.
			return InitEventNamePrefix + processId.ToString(CultureInfo.InvariantCulture);
		}

		private static WaitHandle ToWaitHandle(Process process)
		{
			var waitHandle = new ManualResetEvent(false);
			waitHandle.SafeWaitHandle.Dispose();
			waitHandle.SafeWaitHandle = new SafeWaitHandle(process.Handle, false);
			return waitHandle;
		}

		private const string InitEventNamePrefix = "{9FDC868C-2F37-4223-BA58-962658083C63};PID=";
	}
}
