/*
 * Adds the relation settings of IModelViewsRelation to the web panel info: the relation type, the
 * criteria and a delay.
 */
using Fentania.Model;

namespace Fentania.DockPanels.Web {
    public class CustomViewRelationDockPanelInfoWeb : CustomDockPanelInfoWeb, IModelViewsRelation {
        public ViewsRelationTypes RelationType { get; set; }
        public string RelationCriteria { get; set; }
        public int Delay { get; set; }
    }
}
