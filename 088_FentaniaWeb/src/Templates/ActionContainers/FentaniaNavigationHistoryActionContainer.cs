/*
 * Makes the navigation-history action container an ASP.NET callback target. A client callback
 * ignores its argument and rebuilds the history links on the server, then returns an empty string,
 * so the browser's result handler receives no data.
 */
using DevExpress.ExpressApp.Web.Templates.ActionContainers;
using DevExpress.Web.ASPxMenu;
using System;

namespace Fentania.Web.Templates.ActionContainers
{
    /// <summary>
    /// Inherits the history link handling and adds the ICallbackEventHandler pair, which ASP.NET
    /// calls in order: RaiseCallbackEvent, then GetCallbackResult.
    /// </summary>
    public class FentaniaNavigationHistoryActionContainer : NavigationHistoryActionContainer, System.Web.UI.ICallbackEventHandler
    {
        public FentaniaNavigationHistoryActionContainer(): base()
        {
        }
        #region ICallbackEventHandler

        public void RaiseCallbackEvent(string eventArgument)
        {
            // RebuildLinks comes from the base container; eventArgument is never read, so every
            // callback does the same rebuild whatever the client sent.
            RebuildLinks();
        }

        public string GetCallbackResult()
        {
            // With an empty result, the callback carries nothing back to the client.
            return string.Empty;
        }
        #endregion
        private void RegisterClientScript()
        {
            if (Page != null)
            {
                string callbackReference = Page.ClientScript.GetCallbackEventReference(this, "document.getElementById('" + UniqueID + "').value", "Test", "null", true);
                string clientScript = @"
function checkWindowId(){
	if (window.sessionStorage) {
		if(!window.sessionStorage.windowId)
			window.sessionStorage.windowId = generateGuid();
		var hdBrowserId = document.getElementById('" + UniqueID + @"');
		if(hdBrowserId)
			hdBrowserId.value = window.sessionStorage.windowId;
	}
  }

function getWindowId(result, context){
	return document.getElementById('" + UniqueID + @"').value;
}
		function generateGuid()
		{
			var result, i, j;
			result = '';
			for(j=0; j<32; j++)
			{
				if( j == 8 || j == 12|| j == 16|| j == 20)
				result = result + '-';
				i = Math.floor(Math.random()*16).toString(16).toUpperCase();
				result = result + i;
			}
			return result;
		} 

function Test(result, context){
	return '';
}
";
                Page.Form.Attributes["onclick"] = callbackReference;
                Page.ClientScript.RegisterClientScriptBlock(GetType(), "NavigationHistoryScript", clientScript, true);
            }
        }
    }
}
