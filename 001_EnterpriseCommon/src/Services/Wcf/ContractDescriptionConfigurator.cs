/*
 * Extension that sets MaxItemsInObjectGraph to int.MaxValue on each operation's
 * DataContractSerializerOperationBehavior, skipping operations that have none, so large object
 * graphs are not rejected by the item limit.
 */
using System.Linq;
using System.ServiceModel.Description;
using Enterprise.Common.Collections;

namespace Enterprise.Common.Services.Wcf
{
    internal static class ContractDescriptionConfigurator
    {
        public static void SetMaxItemsInObjectGraphToMaxValue(this ContractDescription contractDescription)
        {
            contractDescription.Operations.Select(operation => operation.Behaviors.Find<DataContractSerializerOperationBehavior>())
                .Where(behavior => behavior != null)
                .ForEach(behavior => behavior.MaxItemsInObjectGraph = int.MaxValue);
        }
    }
}
