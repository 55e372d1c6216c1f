/*
 * Severity levels, each a distinct single bit: 1, 2 and 4.
 */
namespace Enterprise.Ksc.Integration.Interfaces
{
	public enum KscEventSeverity
	{
		Info = 0x00000001,
		Warning = 0x00000002,
		Critical = 0x00000004
	}

	// Serverity сгруппированы битами
}
