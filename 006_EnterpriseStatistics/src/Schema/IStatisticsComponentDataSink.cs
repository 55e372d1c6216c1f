namespace Enterprise.Statistics.Schema
{
	/// <summary>
	/// Log statistics component data arrived from component
	/// </summary>
    public interface IStatisticsComponentDataSink
    {
		/// <summary>
		/// Generic so each component can pass its own data type.
		/// </summary>
		void PutData<TComponentData>(TComponentData componentData);
    }
}
