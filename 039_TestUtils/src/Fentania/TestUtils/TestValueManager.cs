/*
 * Keeps static-style values separately for each XAF application, so several test applications in
 * one process do not share them. The non-generic class holds the application that reads and writes
 * go to.
 */
using System.Collections.Generic;
using DevExpress.ExpressApp;
using DevExpress.Persistent.Base;

namespace Fentania.TestUtils {
    public class TestValueManager {
        public static XafApplication CurrentApplication { get; set; }
    }
    public class TestValueManager<TValueType> : IValueManager<TValueType> {
        #region Static

        /// <summary>
        /// Each closed generic type has its own dictionary. Entries stay until Clear, which drops
        /// the value of every application for that type.
        /// </summary>
        static readonly Dictionary<XafApplication, TValueType> values = 
            new Dictionary<XafApplication, TValueType>();
        
        #endregion
        
        #region Implementation of IValueManager<TValueType>

        public bool CanManageValue => true;
        public TValueType Value {
            get {
                // With no current application, or nothing stored for it yet, the read returns
                // default, e.g. null for a reference type.
                return TestValueManager.CurrentApplication != null && values.ContainsKey(TestValueManager.CurrentApplication) ?
                    values[TestValueManager.CurrentApplication] : default(TValueType);
            }
            set {
                // A write made while no current application is set is dropped.
                if (TestValueManager.CurrentApplication != null)
                    values[TestValueManager.CurrentApplication] = value;
            }
        }

        public void Clear() {
            values.Clear();
        }
        #endregion
    }
}
