/*
 * Class attribute that declares which FentaniaReportBuilderFeatures flags a builder supports.
 * Several instances may sit on one class, and subclasses inherit them.
 */
using System;

namespace Fentania.Reports
{
    [AttributeUsage(AttributeTargets.Class, Inherited = true, AllowMultiple = true)]
    public class FentaniaReportBuilderFeaturesAttribute : Attribute
    {
        private readonly FentaniaReportBuilderFeatures _features;

        public FentaniaReportBuilderFeaturesAttribute(FentaniaReportBuilderFeatures features)
        {
            _features = features;
        }

        public FentaniaReportBuilderFeatures Features
        {
            get { return _features; }
        }
    }
}
