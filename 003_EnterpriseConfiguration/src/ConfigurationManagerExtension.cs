/*
 * Loads a subset, lets a delegate edit it in place, and saves it. Modify and ModifyAsync skip the
 * save when the edited subset compares equal to a clone taken beforehand, while ForceModify always
 * saves.
 */
using System;
using System.Threading.Tasks;

namespace Enterprise.Configuration
{
    public static class ConfigurationManagerExtension
    {
        public static void Modify<T>(this IConfigurationManager configurationManager, Action<T> modifySubset)
        {
            var subset = configurationManager.Load<T>();
            // The clone must be taken before modifySubset runs, because the delegate changes the
            // loaded object itself. T must implement ISubsetBase at runtime, or the cast throws.
            var originalSubset = ((ISubsetBase) subset!).Clone();
            modifySubset(subset);

            if (((ISubsetBase) subset).Compare(originalSubset))
                return;

            configurationManager.Save(subset);
        }

        public static async Task ModifyAsync<T>(this IConfigurationManager configurationManager, Action<T> modifySubset)
        {
            var subset = await configurationManager.LoadAsync<T>();
            var originalSubset = ((ISubsetBase) subset!).Clone();
            modifySubset(subset);

            if (((ISubsetBase) subset).Compare(originalSubset))
                return;

            await configurationManager.SaveAsync(subset);
        }

        public static void ForceModify<T>(this IConfigurationManager configurationManager, Action<T> modifySubset)
        {
            var subset = configurationManager.Load<T>();
            modifySubset(subset);
            configurationManager.Save(subset);
        }
    }
}
