/*
 * Keeps region countries in line with the region tree: when a region's parent or country changes,
 * the Recursive helper is run over the region and its ChildrenRegions to assign countries.
 */
using System.Collections;
using System.Collections.Generic;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.Persistent.Base;
using DevExpress.ExpressApp.Model;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using Fentania.Utils;
using Fentania.Base;
using Fentania.BC.DC;
using Fentania.BC.CD;
using Fentania.BC.Settings;
using DevExpress.Xpo.Helpers;

namespace Fentania.BC.CD
{
    [DomainLogic(typeof(Region))]
    public class RegionLogic : Fentania.DC.DomainLogicBase<Region>
    {
        public RegionLogic(Region instance) : base(instance) { }

        private void UpdateCountry(Region instance)
        {
            Region parent = instance.ParentRegion;
            IEnumerable<Region> nodes = new Region[] { instance };

            // The walk begins with this region as its only node and reads children through
            // ChildrenRegions. For each node, the action copies the Country of the context it is
            // given and leaves the node unchanged when that context is null.
            parent.Recursive(nodes, (context, node) => { return node.ChildrenRegions; }, (context, node) =>
            {
                if (context != null)
                {
                    node.Country = context.Country;
                }

                return node;
            });
        }

        public void AfterChange_ParentRegion()
        {
            UpdateCountry(Instance);
        }

        public void AfterChange_Country()
        {
            UpdateCountry(Instance);
        }
    }
}
