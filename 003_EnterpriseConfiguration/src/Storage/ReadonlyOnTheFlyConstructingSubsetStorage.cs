/*
 * Base for read-only storages whose prototype is built on demand: each GetPrototype call creates a
 * fresh TSubset through the object creator and lets the subclass fill it in ConstructSubset.
 */
namespace Enterprise.Configuration.Storage
{
    public abstract class ReadonlyOnTheFlyConstructingSubsetStorage<TSubset> : ReadonlyPrototypeBasedSubsetStorage<TSubset> where TSubset : class
    {
        protected abstract void ConstructSubset(TSubset subset);

        protected ReadonlyOnTheFlyConstructingSubsetStorage(IObjectCreator objectCreator)
        {
            ObjectCreator = objectCreator;
        }

        public sealed override TSubset GetPrototype()
        {
            var subset = ObjectCreator.CreateObject<TSubset>();
            ConstructSubset(subset);
            return subset;
        }

        protected IObjectCreator ObjectCreator { get; private set; }
    }
}
