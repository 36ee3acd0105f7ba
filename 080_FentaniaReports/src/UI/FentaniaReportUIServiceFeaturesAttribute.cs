/*
 * Class attribute that declares which FentaniaReportUIServiceFeatures a UI service supports. It
 * may be repeated on one class and is inherited by subclasses.
 */
using System;

namespace Fentania.Reports.UI
{
    [AttributeUsage(AttributeTargets.Class, Inherited = true, AllowMultiple = true)]
    public class FentaniaReportUIServiceFeaturesAttribute : Attribute
    {
        private readonly FentaniaReportUIServiceFeatures _features;

        public FentaniaReportUIServiceFeaturesAttribute(FentaniaReportUIServiceFeatures features)
        {
            _features = features;
        }

        public FentaniaReportUIServiceFeatures Features
        {
            get { return _features; }
        }
    }
}
