/*
 * Loads, saves and deletes a single settings subset, whose type SettingsType reports.
 */
namespace Enterprise.Configuration.Storage
{
    using System;

    public interface ISubsetStorage
    {
        SubsetLoadingResult Load();
        void Save(object settings);
        void Delete();
        Type SettingsType { get; }
    }
}
