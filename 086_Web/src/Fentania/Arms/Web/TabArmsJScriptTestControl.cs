/*
 * Tells the web test runner how to drive the tabbed arms container from script. A test step passes
 * a dotted caption such as "Sales.Orders.New". The act function finds the client control by its id
 * and hands the caption to ProcessFullCaptionByArm. That function activates the matching tab, then
 * uses GetFirstMenu and the recursive GetMenuItem to walk the tab's menu down to the item it
 * clicks.
 */
using DevExpress.ExpressApp.Web.TestScripts;

namespace Fentania.Arms.Web {
    internal class TabArmsJScriptTestControl : IJScriptTestControl {
        #region IJScriptTestControl Members

        public string JScriptClassName {
            get { return "TabArmsActionContainerControl"; }
        }

        public TestScriptsDeclarationBase ScriptsDeclaration {
            get {
                StandardTestControlScriptsDeclaration scriptsDeclaration = new StandardTestControlScriptsDeclaration();
                scriptsDeclaration.IsEnabledFunctionBody = "return true;";
                // The step's value is the full dotted caption, and window[this.id] looks up the
                // client-side control object by this test control's id.
                scriptsDeclaration.ActFunctionBody = @"var caption = value;
                    var aspxControl = window[this.id];
                    this.ProcessFullCaptionByArm(aspxControl, caption);";
                // ProcessFullCaptionByArm maps the full caption through the control's cpArmMenuMap
                // and cpMenuToTabPageMap to a menu and a tab, and it logs an error and stops when
                // the tab count is zero or the menu, root item or item is missing. GetFirstMenu
                // keeps cutting after the last dot, so "Sales.Orders.New" becomes "Sales.Orders"
                // and then "Sales". GetMenuItem matches that first segment among a node's
                // children, recurses on "Orders.New" and then "New", and returns null when no
                // child matches.
                scriptsDeclaration.AdditionalFunctions = new JSFunctionDeclaration[] 
				{
					new JSFunctionDeclaration(
					"ProcessFullCaptionByArm", 
					"arm, fullCaption",
					@"
var countTab = arm.GetTabCount();
if(countTab==0)
{
    this.LogOperationError('unknown Control or EnableClientSideAPI is false');
    return;
}
var menuId = arm.cpArmMenuMap[fullCaption];
var tabMenu = window[menuId];
if(IsNull(tabMenu))
{
    this.LogOperationError('The TabMenu does not exists:  ' + fullCaption );
    return;
}
var tabIndex = arm.cpMenuToTabPageMap[fullCaption];
var tab = arm.GetTab(tabIndex);
arm.SetActiveTab(tab);
var rootMi = tabMenu.GetRootItem();
if(IsNull(rootMi))
{
    this.LogOperationError('The Root MenuItem does not exists:  ' + fullCaption );
    return;
}
var rootCaption = this.GetFirstMenu(fullCaption);
var truncatedCaption = fullCaption.substr(rootCaption.length+1, fullCaption.length - rootCaption.length - 1);
var mi = this.GetMenuItem(truncatedCaption, rootMi);
if(IsNull(mi))
{
    this.LogOperationError('The MenuItem does not exists:  ' + fullCaption );
    return;
}
mi.SetEnabled(true);
tabMenu.DoItemClick(mi.indexPath,false,null);

"
					),
					new JSFunctionDeclaration(
					"GetMenuItem", 
					"fullCaption, menuItem",
					@"
if(IsNull(menuItem))
{
    return menuItem;
}
menuItem.SetEnabled(true);
var mi;
var count = menuItem.GetItemCount();
var actionMenu = this.GetFirstMenu(fullCaption);
for( var i = 0; i < count; i++)
{
    mi = menuItem.GetItem(i);
    if( mi.GetText() == actionMenu )
    {
        if(fullCaption.indexOf('.')!=-1)
        {
            var truncatedCaption = fullCaption.substr(actionMenu.length+1, fullCaption.length - actionMenu.length - 1);
            mi = this.GetMenuItem(truncatedCaption, mi);
        }
        break;
    }
}
return i < count ? mi : null;
"
					),
					new JSFunctionDeclaration(
					"GetFirstMenu", 
					"fullCaption",
					@"
var tempS = fullCaption;
while (tempS.lastIndexOf('.') != -1)
{
    tempS = tempS.substr(0, tempS.lastIndexOf('.'));
}
return tempS;
		"
					)
				};
                return scriptsDeclaration;
            }
        }

        #endregion
    }
}
