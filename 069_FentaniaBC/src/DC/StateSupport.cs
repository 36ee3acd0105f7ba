/*
 * Domain logic for two DC interfaces: one stores the current state only as a name and resolves it
 * to a state object through the object space, the other builds a format string and writes the
 * formatted instance into AsString.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using DevExpress.Xpo;
using DevExpress.ExpressApp.DC;
using DevExpress.Xpo.DB;
using DevExpress.Data.Filtering;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.BaseImpl;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Security;
using DevExpress.ExpressApp.Security.Strategy;
using DevExpress.ExpressApp.Xpo;
using Fentania.DC;
using Fentania.Base;

namespace Fentania.BC.DC {
    [DomainLogic(typeof(StateSupport))]
    public class StateSupportLogic : DomainLogicBase<StateSupport> {
        public StateSupportLogic(StateSupport instance)
            : base(instance) {
        }
        public IState CurrentState {
            get {
                // With no States collection the result is null; otherwise the stored name is
                // looked up and the match is fetched into this logic's object space.
                if (Instance.States != null) {
                    return ObjectSpace.GetObject(Instance.States.FindByName(Instance.DCCurrentState));
                }
                return null;
            }
            set {
                // Only the state's name is kept; a null value clears it.
                Instance.DCCurrentState = value != null ? ObjectSpace.GetObject(value).Name : null;
            }
        }
        public IList<IState> States {
            get {
                // A new empty list on every read, so items added to it are not kept.
                return new List<IState>() {};
            }
        }
    }

    [DomainLogic(typeof(AsStringSupport))]
    public class AsStringSupportLogic : DomainLogicBase<AsStringSupport> {
        public AsStringSupportLogic(AsStringSupport instance)
            : base(instance) {
        }
        public void UpdateAsStringValue() {
            Instance.AsString = FentaniaObjectFormatter.Format(Instance.AsStringFormat, Instance);
        }
        public string AsStringFormat {
            get {
                if (Instance is INameSupport) {
                    return "{0:Name}";
                } else {
                    // Doubled braces are escapes in string.Format, so a key member named Oid
                    // yields {0:Oid}.
                    return string.Format("{{0:{0}}}", TypeInfo.KeyMember.Name);
                }
            }
        }
    }
}
