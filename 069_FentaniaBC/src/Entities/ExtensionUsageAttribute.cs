/*
 * Marks an interface with the scenario, such as embedded or external, in which EntityExtensionInfo
 * accepts it.
 */
using System;

namespace Fentania.BC.Entities {
    [AttributeUsage(AttributeTargets.Interface)]
    public class ExtensionUsageAttribute : Attribute {
        public ExtensionUsageScenarios ValidScenario { get; set; }

        public ExtensionUsageAttribute(ExtensionUsageScenarios scenario) {
            ValidScenario = scenario;
        }
    }
}
