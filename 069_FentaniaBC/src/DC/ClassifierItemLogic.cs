/*
 * Domain logic for ClassifierItem. Name and ShortName keep following Code while they still equal
 * the old code, and AsStringFormat gives a "[code] name" display string.
 */
using DevExpress.Xpo;

using Fentania.Base;
using Fentania.DC;

namespace Fentania.BC.DC
{
    [DevExpress.ExpressApp.DC.DomainLogic(typeof(ClassifierItem))]
    public class ClassifierItemLogic : DomainLogicBase<ClassifierItem>
    {
        public ClassifierItemLogic(ClassifierItem instance) : base(instance) { }

        string _oldCode;
        public void BeforeChange_Code(string value)
        {
            _oldCode = Instance.Code;
        }

        public void AfterChange_Code()
        {
            // Relies on BeforeChange_Code having stored _oldCode first. For example, changing Code
            // from "A1" to "B2" turns a Name of "A1" into "B2", while a Name of "Widget" stays as
            // it is.
            if (Instance.Name == _oldCode) Instance.Name = Instance.Code;
            if (Instance.ShortName == _oldCode) Instance.ShortName = Instance.Code;
        }

        public string AsStringFormat
        {
            get { return string.Format("[{0}] {1}", Instance.Code ?? string.Empty, Instance.Name ?? string.Empty); }
        }
    }
}
