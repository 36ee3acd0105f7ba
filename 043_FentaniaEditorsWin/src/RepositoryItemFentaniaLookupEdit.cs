/*
 * Lookup repository item that registers the editor name LanvafenLookupEdit with FentaniaLookupEdit
 * as its control, a popup view info, a button painter and popup accessibility. The static
 * constructor performs this registration before the type is first used.
 */
using System;
using DevExpress.Accessibility;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Win.Editors;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Paint;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;

namespace Fentania.Editors.Win {
    public class RepositoryItemFentaniaLookupEdit : RepositoryItemLookupEdit {
        public const string LanvafenLookupEditName = "LanvafenLookupEdit";

        public override string EditorTypeName => LanvafenLookupEditName;

        static RepositoryItemFentaniaLookupEdit() {
            RegisterLanvafenLookupEdit();
        }

        /// <summary>
        /// The Contains check means repeated calls add the registration only once.
        /// </summary>
        public static void RegisterLanvafenLookupEdit() {
            if (!EditorRegistrationInfo.Default.Editors.Contains(LanvafenLookupEditName))
                EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo(LanvafenLookupEditName, typeof(FentaniaLookupEdit), typeof(RepositoryItemFentaniaLookupEdit),
                    typeof(PopupBaseEditViewInfo), new ButtonEditPainter(), true, EditImageIndexes.PopupContainerEdit,
                    typeof(PopupEditAccessible)));
        }

    }
}
