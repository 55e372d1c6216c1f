namespace Enterprise.Common.Patterns.ObjectsPooling
{
    /// <summary>
    /// Takes a pooled object out of its pool, so it is disposed instead of being lent again.
    /// </summary>
    public interface IPooledObjectInvalidator
    {
        void Invalidate();
    }
}
