/*
 * Serves as the main application page that hosts the active template content inside the Content
 * element. It picks a custom content type for three wizard template contexts, or the login content
 * when no user is logged on, and otherwise defers to the base page. The DockManager property hands
 * out the dock manager of whatever content was loaded, when that content has one. Under Firefox,
 * page state is kept in the session instead of the default persistence medium.
 */
using System;
using System.Collections.Generic;
using System.Web.UI.HtmlControls;
using Fentania;
using Fentania.DockPanels.Web;
using DevExpress.ExpressApp.Web.Templates;
using DevExpress.Web.ASPxDocking;
using DevExpress.Web.ASPxClasses.Internal;
using DevExpress.ExpressApp.Web;
using DevExpress.ExpressApp.Web.Controls;
using Fentania.Web.Templates;
using DevExpress.Persistent.Base;
using DevExpress.ExpressApp.Templates;

public class Default : BaseXafPage, IDockManagerHolder {
    protected HtmlHead Head1;
    protected HtmlForm form2;
    protected XafUpdatePanel UPPopupWindowControl;
    protected XafPopupWindowControl PopupWindowControl;
    protected ASPxProgressControl ProgressControl;
    protected HtmlGenericControl Content;

    /// <summary>
    /// The string array lists the action container categories that the context menu draws its
    /// actions from.
    /// </summary>
    protected override DevExpress.ExpressApp.Templates.ContextActionsMenu CreateContextActionsMenu() {
        return new DevExpress.ExpressApp.Templates.ContextActionsMenu(this, new string[] { "Edit", "RecordEdit", "ObjectsCreation", "ListView", "Reports" });
    }
    public override System.Web.UI.Control InnerContentPlaceHolder {
        get { return Content; }
    }
    /// <summary>
    /// Returns null when the current template content does not implement IDockManagerHolder, so
    /// callers must check for null.
    /// </summary>
    public ASPxDockManager DockManager {
        get {
            IDockManagerHolder holder = TemplateContent as IDockManagerHolder ;
            if (holder != null) 
                return holder.DockManager;
            return null;
        }
    }
    #region Setting session in Firefox
    /// <summary>
    /// Save and load must agree on the browser test and on the "StatePersistenceMedium" key. One
    /// key serves every page in the session, so a load returns the state saved most recently in
    /// that session.
    /// </summary>
    protected override void SavePageStateToPersistenceMedium(object state) {
        if(RenderUtils.Browser.IsFirefox) {
            Session["StatePersistenceMedium"] = state;
        }
        else {
            base.SavePageStateToPersistenceMedium(state);
        }
    }
    protected override object LoadPageStateFromPersistenceMedium() {
        if(RenderUtils.Browser.IsFirefox) {
            return Session["StatePersistenceMedium"];
        }
        else {
            return base.LoadPageStateFromPersistenceMedium();
        }
    }
    #endregion

    /// <summary>
    /// The dictionary maps each wizard template context to the content class that renders it;
    /// contexts not in it fall through to base.InitContent.
    /// </summary>
    protected override void InitContent() {
        #region Dictionary

        Dictionary<FentaniaTemplateContext, System.Type> contents =
            new Dictionary<FentaniaTemplateContext, System.Type>() {
                 { FentaniaTemplateContext.Wizard,              typeof(Fentania.Web.Templates.WizardTemplateContent)},
                 { FentaniaTemplateContext.Wizard2,              typeof(Fentania.Web.Templates.Wizard2TemplateContent)},     
                 { FentaniaTemplateContext.Wizard3,              typeof(Fentania.Web.Templates.Wizard3TemplateContent)}    
            };


        #endregion

        // The request's template context is cast to FentaniaTemplateContext. For a mapped context,
        // a user who is not logged on gets the login content instead of the wizard.
        if (contents.ContainsKey((FentaniaTemplateContext)WebApplication.Instance.RequestManager.GetTemplateContext())) {
            if (WebApplication.Instance != null && !WebApplication.Instance.IsLoggedOn) {
                templateContent = new TemplateContentFactory().CreateTemplateContent(this, Settings, TemplateType.Login);
            } else {
                // The mapped type is created by reflection and must derive from TemplateContent.
                // It has to be initialized as a user control of this page before it is stored and
                // added.
                TemplateContent content = (TemplateContent)ReflectionHelper.CreateObject(
                                contents[(FentaniaTemplateContext)WebApplication.Instance.RequestManager.GetTemplateContext()]);
                content.InitializeAsUserControl(this);
                templateContent = content;
            }

            // The ID comes from the current request's template type, and the content is then
            // placed in the Content element.
            templateContent.ID = WebWindowTemplateHttpHandler.CurrentRequestTemplateType.ToString();
            InnerContentPlaceHolder.Controls.Add(templateContent);
        } else
            base.InitContent();
    }
}
