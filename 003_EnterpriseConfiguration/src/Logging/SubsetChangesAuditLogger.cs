/*
 * Computes the difference between an old and a new subset value and reports it with the acting
 * user and the subset's name when it is not blank. Any exception passed to the error handler is
 * written to the support logger as text instead of reaching the caller.
 */
using Enterprise.Common;
using Enterprise.Common.Logging;
using Enterprise.Configuration.Persistence;


namespace Enterprise.Configuration.Logging
{
	public sealed class SubsetChangesAuditLogger
	{
		private readonly ISubsetsDifferenceProvider _subsetsDifferenceProvider;

		private readonly ISupportInformationLogger _logger;

		private readonly ISubsetChangedLogger _changesLogger;

		private readonly ISubsetTypeManager _typeManager;

		private readonly ISubsetNameExtractor _subsetNameExtractor;

		public SubsetChangesAuditLogger(
			ISubsetsDifferenceProvider subsetsDifferenceProvider,
			ISupportInformationLogger logger, 
			ISubsetChangedLogger changesLogger,
			ISubsetTypeManager typeManager,
			ISubsetNameExtractor subsetNameExtractor)
		{
			_subsetsDifferenceProvider = subsetsDifferenceProvider;
			_logger = logger;
			_changesLogger = changesLogger;
			_typeManager = typeManager;
			_subsetNameExtractor = subsetNameExtractor;
		}

		public void LogChanges(object newValue, object oldValue, string actingUser)
		{
			ExceptionHandling.CriticalExceptionSafeHandle(
				() =>
				{
					// The old value goes first in this call, although LogChanges takes the new
					// value first.
					var change = _subsetsDifferenceProvider.GetDifference(
						oldValue, newValue);

					// A blank difference logs nothing. The name comes from the interface that the
					// new value's runtime type implements, so newValue must be non-null when the
					// values differ.
					if (change.IsNotBlank())
					{
						var type = _typeManager.GetImplementedInterface(newValue.GetType());

						_changesLogger.LogSubsetChanged(actingUser, change, _subsetNameExtractor.ExtractName(type));
					}
				},
				exception => _logger.Log(exception.ToString()));
		}
	}
}
