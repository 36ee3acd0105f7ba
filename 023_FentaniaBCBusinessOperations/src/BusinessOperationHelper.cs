/*
 * Builds a map from each business operation type to the operation service types attached to it.
 * The input is either the types that modules declare through IBusinessOperationContainer, or every
 * matching type found in each module's assembly. Both paths first register operation types as keys
 * with empty lists. They then pass service types to ArrangeServicesByBusinessOperations, which
 * reads each service's BusinessOperationAttribute and appends the service under that operation.
 * Duplicates, services with no operation and services whose operation is not a key are logged as
 * trace warnings and skipped, and nothing is thrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Utils;
using DevExpress.ExpressApp.Utils.Reflection;
using DevExpress.Persistent.Base;
using Fentania.BC.BusinessOperations.Properties;

namespace Fentania.BC.BusinessOperations {
    public class BusinessOperationHelper {
        public static Dictionary<Type, List<Type>> GetDeclaredBusinessOperations(IEnumerable<ModuleBase> modules) {
            Guard.ArgumentNotNull(modules, "modules");
            var businessOperations = new Dictionary<Type, List<Type>>();
            var operationServices = new List<Type>();
            // A type that implements both interfaces is registered only as an operation, because
            // of the else-if.
            foreach(Type type in from boc in modules.OfType<IBusinessOperationContainer>() from type in boc.BusinessOperationTypes select type) {
                if(typeof(IBusinessOperation).IsAssignableFrom(type)) {
                    AddBOTypeToDictionary(businessOperations, type);
                } else if(typeof(IOperationService).IsAssignableFrom(type)) {
                    operationServices.Add(type);
                }
            }
            // Services are arranged only after operations from every module are collected, so a
            // service can attach to an operation declared by any module, whatever the module
            // order.
            ArrangeServicesByBusinessOperations(businessOperations, operationServices);
            return businessOperations;
        }

        public static Dictionary<Type, List<Type>> FindBusinessOperations(IEnumerable<ModuleBase> modules) {
            Guard.ArgumentNotNull(modules, "modules");
            var businessOperations = new Dictionary<Type, List<Type>>();
            foreach(ModuleBase module in modules) {
                Type[] boTypes = AssemblyHelper.GetTypes(module.GetType().Assembly, t => typeof(IBusinessOperation).IsAssignableFrom(t));
                foreach(Type boType in boTypes) {
                    AddBOTypeToDictionary(businessOperations, boType);
                }
                Type[] osTypes = AssemblyHelper.GetTypes(module.GetType().Assembly, t => typeof(IOperationService).IsAssignableFrom(t));
                // Services are arranged per module, so only operations from this module and
                // earlier ones are keys. A service whose operation lives in a later module's
                // assembly is logged as unknown and dropped.
                ArrangeServicesByBusinessOperations(businessOperations, osTypes);
            }
            return businessOperations;
        }
        private static void AddBOTypeToDictionary(IDictionary<Type, List<Type>> businessOperations, Type businessOperationType) {
            // On a duplicate, the first entry and its service list are kept, and the repeat only
            // produces a warning.
            if(!businessOperations.ContainsKey(businessOperationType)) {
                businessOperations.Add(businessOperationType, new List<Type>());
            } else {
                Tracing.Tracer.LogWarning(Resources.TraceWarningTypeRedeclared, businessOperationType.FullName);
            }
        }
        private static void ArrangeServicesByBusinessOperations(IDictionary<Type, List<Type>> businessOperations, IList<Type> operationServices) {
            foreach(Type osType in operationServices) {
                Type businessOperation = OperationServiceBase.GetBOTypeOfService(osType);
                if(businessOperation == null) {
                    Tracing.Tracer.LogWarning(Resources.TraceWarningBusinessOperationNotSpecified, osType.FullName);
                } else {
                    List<Type> services;
                    // A service is attached only if its operation was registered earlier; it is
                    // never added as a new key here.
                    if(businessOperations.TryGetValue(businessOperation, out services)) {
                        if(!services.Contains(osType)) {
                            services.Add(osType);
                        } else {
                            Tracing.Tracer.LogWarning(Resources.TraceWarningTypeRedeclared, osType.FullName);
                        }
                    } else {
                        Tracing.Tracer.LogWarning(Resources.TraceWarningUnknownBusinessOperation, osType.FullName, businessOperation.FullName);
                    }
                }
            }
        }
    }
}
