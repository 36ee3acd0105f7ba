/*
 * Keeps a person's Name and ShortName in step with the first, last and middle names; FullName
 * returns Name.
 */
using System;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.Persistent.Base;
using DevExpress.ExpressApp.Model;

namespace Fentania.BC.CD
{
    [DomainLogic(typeof(Person))]
    public class Person_Logic : Fentania.DC.DomainLogicBase<Person>
    {
        public Person_Logic(Person instance) : base(instance) { }

        private void UpdateNames(Person instance)
        {
            // Trim removes the gaps left by missing parts, so LastName Roe and FirstName Max with
            // no middle name give "Roe Max".
            instance.Name = string.Format("{0} {1} {2}", instance.LastName ?? string.Empty, instance.FirstName ?? string.Empty, instance.MiddleName ?? string.Empty).Trim();
            // Initials use the first non-space character of a non-blank part. A blank part gives
            // an empty initial, which keeps Substring off an empty string.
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
