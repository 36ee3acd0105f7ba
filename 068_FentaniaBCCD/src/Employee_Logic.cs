/*
 * Rebuilds an employee's Name and ShortName from the name parts whenever the first, last or middle
 * name changes; FullName simply returns Name.
 */
using System;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.Persistent.Base;
using DevExpress.ExpressApp.Model;

namespace Fentania.BC.CD
{
    [DomainLogic(typeof(Employee))]
    public class Employee_Logic : Fentania.DC.DomainLogicBase<Employee>
    {
        public Employee_Logic(Employee instance) : base(instance) { }

        private void UpdateNames(Employee instance)
        {
            instance.Name = string.Format("{0} {1} {2}", instance.LastName ?? string.Empty, instance.FirstName ?? string.Empty, instance.MiddleName ?? string.Empty).Trim();
            // Initials come from the first non-space character of each non-blank part. For
            // example, LastName Doe, FirstName Jane and MiddleName Ann give Name "Doe Jane Ann"
            // and ShortName "Doe J.A.". The whitespace check keeps Substring from running on an
            // empty string.
            instance.ShortName = string.Format("{0} {1}.{2}.", instance.LastName ?? string.Empty, string.IsNullOrWhiteSpace(instance.FirstName) ? string.Empty : instance.FirstName.TrimStart().Substring(0, 1), string.IsNullOrWhiteSpace(instance.MiddleName) ? string.Empty : instance.MiddleName.TrimStart().Substring(0, 1)).Trim();
        }

        public string Get_FullName()
        {
            return Instance.Name;
        }

        public void AfterChange_FirstName()
        {
            UpdateNames(this.Instance);
        }
        public void AfterChange_LastName()
        {
            UpdateNames(this.Instance);
        }
        public void AfterChange_MiddleName()
        {
            UpdateNames(this.Instance);
        }
    }
}
