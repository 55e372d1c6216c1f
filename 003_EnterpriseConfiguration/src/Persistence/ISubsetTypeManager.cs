/*
 * Extends IObjectCreator with per-subset modify callbacks that can be added, replaced or read
 * back, copying of properties from a source object to a target, and mapping in both directions
 * between subset interfaces and their implementation types.
 */
namespace Enterprise.Configuration.Persistence
{
    using System;

    public interface ISubsetTypeManager : IObjectCreator
    {
        void AddActionOnModify(object subset, Action onModify);
        void SetActionOnModify(object subset, Action modifiedAction);
        void ApplyObjectProperties(object source, object target);
        Action GetActionOnModify(object subset);
        Type GetImplementationType(Type subsetInterface);
        Type GetImplementedInterface(Type subsetImplementationType);
    }
}
