/*
 * Attaches a builder class type to an interface. It applies at most once per interface, is not
 * inherited, and stores the given type as passed, null included.
 */
using System;

namespace Fentania.Reports
{
    [AttributeUsage(AttributeTargets.Interface, AllowMultiple = false, Inherited = false)]
    public class FentaniaReportBuilderAttribute : Attribute
    {
        private readonly Type _fentaniaReportBuilderClass;


        public FentaniaReportBuilderAttribute(Type fentaniaReportBuilderClass)
        {
            _fentaniaReportBuilderClass = fentaniaReportBuilderClass;
        }

        public Type FentaniaReportBuilderClass
        {
            get { return _fentaniaReportBuilderClass; }
        }
    }
}
