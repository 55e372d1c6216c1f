namespace ClusterAwareness.Interfaces
{
	/// <summary>
	/// The kind of cluster a server belongs to.
	/// </summary>
	public enum ClusterType
	{
		None,
		Dag
	}
}
