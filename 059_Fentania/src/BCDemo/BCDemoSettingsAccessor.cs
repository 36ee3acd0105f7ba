/*
 * Settings for this solution form a two-level slice tree: a root default-value slice with one
 * slice per security user below it. The accessor installs the root and declares the user slice as
 * its only slice type. The root builds its children by loading every IDCSecuritySystemUser and
 * asking GetChildSlice for the slice keyed by that user.
 */
using System.Collections.Generic;
using System.Linq;
using DevExpress.ExpressApp;
using Fentania.BC.Settings;
using Fentania.Security.Strategy.DC;

namespace Fentania.BCDemo
{
    /// <summary>
    /// Класс обеспечивает доступ к настройкам системы для данного решения
    /// </summary>
    internal class BCDemoSettingsAccessor : SettingsAccessor
    {
        public BCDemoSettingsAccessor( XafApplication application )
            : base( application )
        {
            var defaultSlice = new BCDemoSettingsDefaultValueSlice();
            RootSlice        = defaultSlice;

            SliceTypes = new[]
                {
                    typeof( BCDemoSettingsIDCSecuritySystemUser ),
                };
        }
    }

    public class BCDemoSettingsDefaultValueSlice : SettingDefaultValueSlice<BCDemoSettingsIDCSecuritySystemUser>
    {
        public override IEnumerable<BCDemoSettingsIDCSecuritySystemUser> GetChildrenFromNextSlice()
        {
            IList<IDCSecuritySystemUser> users = ObjectSpace.GetObjects<IDCSecuritySystemUser>();
            // ToList builds all user slices at once, so each call reads the user list a single
            // time.
            return users.Select( GetUserSlice ).ToList();
        }

        private BCDemoSettingsIDCSecuritySystemUser GetUserSlice( IDCSecuritySystemUser user )
        {
            // The cast throws InvalidCastException if GetChildSlice returns a slice of another
            // type.
            return (BCDemoSettingsIDCSecuritySystemUser)GetChildSlice( new object[] { user } );
        }
    }

    public class BCDemoSettingsIDCSecuritySystemUser : SettingValueSlice<IDCSecuritySystemUser, BCDemoSettingsDefaultValueSlice>
    {
        /// <summary>
        /// A user slice is a leaf: each read returns a new empty list.
        /// </summary>
        public override List<SettingsValueSlice> ChildrenSlices
        {
            get
            {
                return new List<SettingsValueSlice>();
            }
        }
    }
}
