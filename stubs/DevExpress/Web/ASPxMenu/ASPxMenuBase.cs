// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Web.UI;
using DevExpress.Web.ASPxClasses;

namespace DevExpress.Web.ASPxMenu {
    // The base of the menus: the ItemClick event and the client properties (CustomJSProperties, written
    // as data-* attributes; a dictionary as "key=value;...").
    public abstract class ASPxMenuBase : ASPxWebControl {
        public event EventHandler<MenuItemEventArgs> ItemClick;
        public event CustomJSPropertiesEventHandler CustomJSProperties;
        protected void RaiseItemClick(MenuItem item) {
            if (ItemClick != null) ItemClick(this, new MenuItemEventArgs(item));
        }
        protected override void AddAttributesToRender(HtmlTextWriter writer) {
            WriteJSProperties(this, CustomJSProperties, writer);
            base.AddAttributesToRender(writer);
        }
        /// <summary>
        /// Each property is written as a lowercased data-* attribute on the control's element, and
        /// a dictionary value is flattened to "key=value;..." text. DevExpress instead puts custom
        /// properties on the control's client-side object.
        /// </summary>
        internal static void WriteJSProperties(object sender, CustomJSPropertiesEventHandler handler, HtmlTextWriter writer) {
            if (handler == null) return;
            CustomJSPropertiesEventArgs args = new CustomJSPropertiesEventArgs();
            handler(sender, args);
            foreach (KeyValuePair<string, object> property in args.Properties) {
                IDictionary map = property.Value as IDictionary;
                string text = map == null ? Convert.ToString(property.Value, CultureInfo.InvariantCulture)
                    : string.Join(";", map.Keys.Cast<object>().Select(k => k + "=" + Convert.ToString(map[k], CultureInfo.InvariantCulture)));
                writer.AddAttribute("data-" + property.Key.ToLowerInvariant(), text);
            }
        }
    }

    public static class MenuItemCollectionExtensions {
        // The first item, depth first, that matches.
        public static MenuItem FindRecursive(this MenuItemCollection items, Predicate<MenuItem> match) {
            foreach (MenuItem item in items) {
                if (match(item)) return item;
                MenuItem found = FindRecursive(item.Items, match);
                if (found != null) return found;
            }
            return null;
        }
    }
}
