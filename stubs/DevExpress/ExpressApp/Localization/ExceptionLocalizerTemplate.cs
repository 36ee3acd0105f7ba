// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.Generic;

namespace DevExpress.ExpressApp.Localization {
    public interface IExceptionTextProvider<TExceptionId> {
        string GetText(TExceptionId id);
    }

    // Exception texts by id, from the localizer TLocalizer; args fill the text's {0}, {1}, ...
    public static class ExceptionLocalizerTemplate<TLocalizer, TExceptionId> where TLocalizer : IExceptionTextProvider<TExceptionId>, new() {
        private static readonly TLocalizer localizer = new TLocalizer();

        public static string GetExceptionMessage(TExceptionId id, params object[] args) {
            string text = localizer.GetText(id) ?? id.ToString();
            return args != null && args.Length > 0 ? string.Format(text, args) : text;
        }
    }

    public enum ExceptionId { WrongOperatorType, PropertyNameNotRegistered, PropertyNameAlreadyRegistered, NewObjectCannotBeShownInAnotherObjectSpace = 1057 }

    public class SystemExceptionResourceLocalizer : IExceptionTextProvider<ExceptionId> {
        /// <summary>
        /// Texts are fixed English strings here, unlike XAF, which reads them from resources and
        /// the model's localization, so in this stub they never change with the current language.
        /// </summary>
        private static readonly Dictionary<ExceptionId, string> texts = new Dictionary<ExceptionId, string> {
            { ExceptionId.WrongOperatorType, "The operator type '{0}' is not supported." },
            { ExceptionId.PropertyNameNotRegistered, "The '{0}' property is not registered." },
            { ExceptionId.PropertyNameAlreadyRegistered, "The '{0}' property is already registered." },
            { ExceptionId.NewObjectCannotBeShownInAnotherObjectSpace, "The object is new and not saved yet, so it cannot be opened in another object space. Save it first." }
        };
        public string GetText(ExceptionId id) {
            string text;
            return texts.TryGetValue(id, out text) ? text : null;
        }
    }
}
