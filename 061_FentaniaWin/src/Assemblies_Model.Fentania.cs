/*
 * Declares shared types for the Windows add-on: an interface for objects that raise a CanClose
 * event, a LoadingBehavior choice between refreshing, loading part of the data or loading all of
 * it, and PartSize, whose members carry display text and an image name through attributes.
 */
using System;
using System.ComponentModel;
using DevExpress.Persistent.Base;
using DevExpress.Xpo;
using DevExpress.Persistent.BaseImpl;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Xpo;
using DevExpress.ExpressApp.Win.SystemModule;
using DevExpress.ExpressApp.Win.Templates.ActionContainers;
using DevExpress.ExpressApp.Win.Templates.ActionContainers.Items;
using DevExpress.XtraBars;



using Fentania;

namespace Fentania.Win {
    public interface ISupportCanCloseEvent {
        event EventHandler<CanCloseEventArgs> CanClose;
    }
    public enum LoadingBehavior {
        Refresh,
        LoadPart,
        LoadAll
    }
    /// <summary>
    /// Each member's Description holds the record count shown for it, so Rec250 reads "250", while
    /// RecAll reads "All" instead of a number; every member uses the same image.
    /// </summary>
    public enum PartSize {
        [ImageNameAttribute("State_Priority_Normal")]
        [Description("100")]
        Rec100,
        [ImageNameAttribute("State_Priority_Normal")]
        [Description("250")]
        Rec250,
        [ImageNameAttribute("State_Priority_Normal")]
        [Description("500")]
        Rec500,
        [Description("1000")]
        [ImageNameAttribute("State_Priority_Normal")]
        Rec1000,
        [ImageNameAttribute("State_Priority_Normal")]
        [Description("2500")]
        Rec2500,
        [ImageNameAttribute("State_Priority_Normal")]
        [Description("5000")]
        Rec5000,
        [Description("All")]
        [ImageNameAttribute("State_Priority_Normal")]
        RecAll
    }
}
