/*
 * Fills the customer territory table with the service provider and territory pairs found for a
 * technician, walking each service tool the technician holds and asking for that tool's providers.
 */
using System.Collections.Generic;
using DSMUtilities;
using ISFS.Core;

namespace DSMInterface
{
    public class UserSettings
    {
        internal static void UpdateServiceTerritoryData(string technicianID)
        {
            List<string> toolNames = Utilities.GetServiceToolsFromUserDRM(technicianID);

            foreach (string toolName in toolNames)
            {
                // The tool name from the user's rights is turned back into a ServiceTools value
                // before the provider lookup.
                List<Utilities.ServiceProvider> spList = Utilities.GetServiceProvidersForUser(technicianID, EnumExtensions.GetValueFromNameOrDescription<ServiceTools>(toolName));

                // A null provider list for one tool is skipped, so the other tools are still
                // processed.
                if (spList != null)
                {
                    foreach (Utilities.ServiceProvider sp in spList)
                    {
                        var territory = new Customer.ServiceTerritoryData
                                        {
                                            ServiceProviderID = sp.ServiceProviderID,
                                            ServiceTerritory = sp.ServiceTerritory
                                        };
                        Customer.AddToTerritoryTable(territory);
                    }
                }
            }
        }
    }
}
