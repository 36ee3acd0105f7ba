// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.ExpressApp.Model;

namespace DevExpress.ExpressApp.Editors {
    public enum SelectionType { None, FocusedObject, MultipleSelection, TemporarySelection, Full }

    // A list editor that needs the object space and application (Setup is called before its controls).
    public interface IComplexListEditor {
        void Setup(CollectionSourceBase collectionSource, XafApplication application);
    }

    // An editor whose colours and font an appearance rule may set.
    public interface IAppearanceFormat {
        Color BackColor { get; set; }
        Color FontColor { get; set; }
        FontStyle FontStyle { get; set; }
        void ResetBackColor();
        void ResetFontColor();
        void ResetFontStyle();
    }

    // Applies a model node's settings to a control and writes the control's state back.
    public abstract class ModelSynchronizer<ComponentType, ModelType> : IModelSynchronizable {
        protected ModelSynchronizer(ComponentType control, ModelType model) {
            Control = control;
            Model = model;
        }
        public ComponentType Control { get; private set; }
        public ModelType Model { get; private set; }
        protected abstract void ApplyModelCore();
        public abstract void SynchronizeModel();
        public void ApplyModel() {
            ApplyModelCore();
        }
    }
}
