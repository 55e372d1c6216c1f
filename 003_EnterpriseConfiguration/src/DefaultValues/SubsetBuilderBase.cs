/*
 * Builds a T by asking the injected object creator for a blank instance, then letting the subclass
 * fill it in BuildCore.
 */
namespace Enterprise.Configuration.DefaultValues
{
	public abstract class SubsetBuilderBase<T>
		where T : class
	{
		public T Build()
		{
			var result = SubsetCreator.CreateObject<T>();
			BuildCore(result);
			return result;
		}

		protected abstract void BuildCore(T blankInstance);

		protected SubsetBuilderBase(IObjectCreator objectCreator)
		{
			SubsetCreator = objectCreator;
		}

		protected IObjectCreator SubsetCreator { get; set; }
	}
}
