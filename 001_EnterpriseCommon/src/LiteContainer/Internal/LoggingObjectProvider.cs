/*
 * Wraps an object provider and, until its first successful resolution, pushes a "Type:Identifier"
 * name onto a per-thread stack around the wrapped call. Nested resolutions on the same thread
 * stack up. When one of them throws, the innermost wrapper that catches the exception logs the
 * whole chain of names and clears the stack, so outer wrappers find the stack empty and log
 * nothing. After one success the wrapper simply delegates.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Enterprise.Common.Collections;
using Enterprise.Common.LiteContainer.ObjectProviders;
using Enterprise.Common.Logging;

namespace Enterprise.Common.LiteContainer.Internal
{
	sealed class LoggingObjectProvider : IObjectProvider, IDisposable
	{
		bool _used;
		/// <summary>
		/// ThreadStatic keeps each thread's chain separate, and the field starts out null on every
		/// new thread, which is why EnsureNamesStackExists runs before each tracked call.
		/// </summary>
		[ThreadStatic]
		static Stack<string> _namesStack;
		readonly IObjectProvider _wrappedObjectProvider;
		readonly IComponentLogger _logger;
		readonly ObjectProviderDescriptor _objectProviderDescriptor;

		public LoggingObjectProvider(IObjectProvider wrappedObjectProvider, ObjectProviderDescriptor objectProviderDescriptor, IComponentLogger logger)
		{
			_wrappedObjectProvider = wrappedObjectProvider;
			_objectProviderDescriptor = objectProviderDescriptor;
			_logger = logger;
		}

		public object GetObject()
		{
			if (_used) {
				return _wrappedObjectProvider.GetObject();
			}

			EnsureNamesStackExists();
			try {
				_namesStack.Push(GetObjectName());
				var result = _wrappedObjectProvider.GetObject();
				// A nested failure clears the stack; if a caller below caught that exception, this
				// pop finds the stack empty.
				if (_namesStack.Count > 0) {
					_namesStack.Pop();
				}
				_used = true;
				return result;
			}
			catch (Exception exception) {
				LogTheFirstObjectResolvingException(exception);
				throw;
			}
		}

		public void Dispose()
		{
			_wrappedObjectProvider.DisposeIfDisposable();
		}

		void LogTheFirstObjectResolvingException(Exception exception)
		{
			if (!_namesStack.Any()) {
				return;
			}
			var objectsStack = _namesStack.JoinToString(Environment.NewLine);
			_logger.WriteError("Error when resolving object: " + Environment.NewLine + objectsStack + Environment.NewLine +
			                   "Exception: " + exception + Environment.NewLine + "Full stack trace: " + Environment.StackTrace);
			_namesStack.Clear();
		}

		string GetObjectName()
		{
			return _objectProviderDescriptor.Type.Name + ":" + _objectProviderDescriptor.Identifier;
		}

		static void EnsureNamesStackExists()
		{
			if (_namesStack == null) {
				_namesStack = new Stack<string>();
			}
		}
	}
}
