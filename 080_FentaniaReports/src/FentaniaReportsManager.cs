/*
 * Keeps one manager object per value-manager scope. It provides the platform's ReportCreator, a
 * registry of UI service factories keyed by template type, and a cache of template infos read from
 * the application model. CreateReportUIService ties these together. It resolves the template's
 * info by type id, finds the factory registered for the model's persistent type, creates the
 * service, and attaches a builder made from the template and parameters. A missing info, factory
 * or ReportCreator ends in a UserFriendlyException naming the module to add.
 */
using System;
using System.Reflection;
using DevExpress.ExpressApp;
using DevExpress.Persistent.Base;
using Fentania.Model;
using Fentania.Reports.Model;
using Fentania.Reports.Properties;
using Fentania.Reports.UI;
using System.Collections.Generic;
using System.Linq;

namespace Fentania.Reports
{
    public class FentaniaReportsManager
    {
        /// <summary>
        /// This stays null until SetReportCreator is called. Until then the ReportCreator getter
        /// throws.
        /// </summary>
        private ReportCreator _reportCreator;

        /// <summary>
        /// Lookups use the exact type. There is no fallback to a base class, so a factory must be
        /// registered under the same type the model reports as PersistentType.
        /// </summary>
        private readonly Dictionary<Type, IFentaniaReportUIServiceFactory> _reportUIServiceFactories = new Dictionary<Type, IFentaniaReportUIServiceFactory>();
        /// <summary>
        /// Only successful lookups are cached. An id with no model entry is searched for again on
        /// every call.
        /// </summary>
        private readonly Dictionary<string, FentaniaReportTemplateInfo> _templateTypesInfo = new Dictionary<string, FentaniaReportTemplateInfo>();
        private static IValueManager<FentaniaReportsManager> _valueManger;

        /// <summary>
        /// The constructor is private, so the only instance is the one created through Instance.
        /// </summary>
        private FentaniaReportsManager()
        {

        }

        public XafApplication Application
        {
            get { return FentaniaModule.Application; }
        }

        public static FentaniaReportsManager Instance
        {
            // The manager is created on the first read and stored in the value manager. Later
            // reads in the same value-manager scope return that object.
            get { return ValueManagerInstance.Value ?? (ValueManagerInstance.Value = new FentaniaReportsManager()); }

        }

        public ReportCreator ReportCreator
        {
            get
            {
                if (_reportCreator == null)
                {
                    // The message names the assembly by the text before the first comma of its
                    // full name, which is its simple name.
                    string currentAssmeblyFulName = Assembly.GetExecutingAssembly().FullName;

                    string moduleAssemblyName = string.Format("ReportCreator is not set. Should add platform-specific module {0} (Win or Web respectively) to the application.",
                        currentAssmeblyFulName.Substring(0, currentAssmeblyFulName.IndexOf(',')));
                    throw new UserFriendlyException(moduleAssemblyName);
                }
                return _reportCreator;
            }
        }

        private static IValueManager<FentaniaReportsManager> ValueManagerInstance
        {
            // The value manager for the "Instance" key is fetched once and kept in a static field.
            get { return _valueManger ?? (_valueManger = ValueManager.GetValueManager<FentaniaReportsManager>("Instance")); }
        }


        public void SetReportCreator(ReportCreator creator)
        {
            // Passing null is accepted and makes the ReportCreator getter throw again.
            _reportCreator = creator;
        }

        public void RegisterUIServiceFactory<TFentaniaReportTemplate>(IFentaniaReportUIServiceFactory factory)
            where TFentaniaReportTemplate : FentaniaReportTemplateBase
        {
            // The indexer replaces an earlier factory for the same template type instead of
            // throwing.
            _reportUIServiceFactories[typeof(TFentaniaReportTemplate)] = factory;
        }

        public IFentaniaReportUIServiceFactory FindUIServiceFactory(Type templateType)
        {
            IFentaniaReportUIServiceFactory reportUIServiceFactory;
            // TryGetValue leaves the result null on a miss, so this method returns null for an
            // unregistered type.
            _reportUIServiceFactories.TryGetValue(templateType, out reportUIServiceFactory);
            return reportUIServiceFactory;
        }


        public FentaniaReportUIServiceBase CreateReportUIService(FentaniaReportTemplateBase template, FentaniaReportParametersBase parameters)
        {
            var reportTemplateInfo = FindReportTemplateInfo(template);
            if (reportTemplateInfo == null)
            {
                var message = string.Format(Resources.ReportModuleMissingText, template.GetType().Name);
                throw new UserFriendlyException(message);
            }

            // The factory is found by the persistent type in the model entry, not by
            // template.GetType(). A template subclass therefore shares its model type's factory.
            var reportUIServiceFactory = FindUIServiceFactory(reportTemplateInfo.Model.PersistentType);
            if (reportUIServiceFactory == null)
            {
                var fentaniaReportAssemblyName = template.GetType().Assembly.FullName;
                var message = string.Format("UIServiceFactory of template {0} is not regestered. Should add platform-specific module {1} (Win or Web respectively) to the application.",
                    reportTemplateInfo.Model.PersistentType, fentaniaReportAssemblyName.Substring(0, fentaniaReportAssemblyName.IndexOf(',')));
                throw new UserFriendlyException(message);
            }
            var service = reportUIServiceFactory.CreateReportUIService();
            // A builder for this template and parameter set is created and handed to the new
            // service before it is returned.
            service.FentaniaReportBuilder = reportTemplateInfo.CreateReportBuilder(template, parameters);
            return service;
        }

        public FentaniaReportTemplateInfo FindReportTemplateInfo(string templateTypeId)
        {
            FentaniaReportTemplateInfo templateInfo;
            if (!_templateTypesInfo.TryGetValue(templateTypeId, out templateInfo))
            {
                // When several model entries share an id, FirstOrDefault picks the first one.
                var templateType = Application.Model.Fentania().Reporting().TemplateTypes.FirstOrDefault(template=> template.Id == templateTypeId);
                if (templateType != null)
                {
                    templateInfo = new FentaniaReportTemplateInfo(templateType);
                    // Add follows a failed TryGetValue, so a key is added at most once.
                    _templateTypesInfo.Add(templateTypeId, templateInfo);
                }

            }
            return templateInfo;
        }

        public FentaniaReportTemplateInfo FindReportTemplateInfo(FentaniaReportTemplateBase template)
        {
            return FindReportTemplateInfo(template.TemplateTypeId);
        }
    }
}
