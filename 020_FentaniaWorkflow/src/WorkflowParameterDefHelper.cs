/*
 * Rewrites a workflow activity's XAML so that it carries a string input argument holding the
 * parameter names. The XAML is loaded into an ActivityBuilder, any existing property with that
 * name is replaced, and the builder is serialized back to XAML text. The same XAML can be passed
 * through repeatedly without piling up duplicate arguments.
 */
using System;
using System.Activities;
using System.Activities.XamlIntegration;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Xaml;

namespace Fentania.Workflow {
    public static class WorkflowParameterDefHelper {
        /// <summary>
        /// Name of the added InArgument&lt;string&gt; property; an existing property with this name
        /// is removed before the new one is added, so only one copy remains.
        /// </summary>
        public const string ParametersActivityArgumentName = "WorkflowParameterDefNames";

        /// <summary>
        /// Добавляет в выполняемую деятельность значения параметров, которые необходимо получить из контейнера
        /// </summary>
        /// <param name="activityXaml">Строковое представление деятельности в формате XAML</param>
        /// <param name="parametersNames">строка вида "ИмяПараметра1Владелец1ТипВладельца1ТипПараметра1;ИмяПараметра2Владелец2ТипВладельца2ТипПараметра2;"</param>
        /// <returns>Изменённое строковое предстваление деятельности</returns>
        public static string CreateParametersNamesArgument(string activityXaml, string parametersNames) {
            var readerSettings = new XamlXmlReaderSettings();
            // Resolving local types against this assembly and allowing protected members on the
            // root lets XAML that refers to classes from this assembly load.
            readerSettings.LocalAssembly = Assembly.GetExecutingAssembly();
            readerSettings.AllowProtectedMembersOnRoot = true;
            var stringReader = new StringReader(activityXaml);
            var xamlReader = new XamlXmlReader(stringReader, new XamlSchemaContext(), readerSettings);
            // The builder reader produces an editable ActivityBuilder instead of a runnable
            // activity, which is what makes Properties changeable. The cast below throws if the
            // XAML root is not an activity.
            XamlReader reader = ActivityXamlServices.CreateBuilderReader(xamlReader);
            var obj = XamlServices.Load(reader);
            var activity = (ActivityBuilder)obj;
            if (activity.Properties.Contains(ParametersActivityArgumentName)) {
                activity.Properties.Remove(ParametersActivityArgumentName);
            }
            activity.Properties.Add(
                new DynamicActivityProperty { 
                    Name = ParametersActivityArgumentName,
                    Type = typeof(InArgument<string>),
                    Value = parametersNames
                }
            );
            var stringBuilder = new StringBuilder();
            var stringWriter = new StringWriter(stringBuilder);
            // The builder writer turns the ActivityBuilder back into activity XAML. The returned
            // result is the text gathered in stringBuilder.
            XamlWriter writer = ActivityXamlServices.CreateBuilderWriter(new IgnorableXamlXmlWriter(stringWriter, new XamlSchemaContext()));
            XamlServices.Save(writer, activity);
            return stringBuilder.ToString();
        }
    }
}
