// Stand-in for the DevExpress framework, which is not available here.
using System;
using DevExpress.ExpressApp.Model;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.ExpressApp.Win.Editors {
    // A grid cell editor's settings made by a property editor.
    public interface IInplaceEditSupport {
        RepositoryItem CreateRepositoryItem();
    }

    // Numbers in a spin editor (whole numbers for integer members).
    public class IntegerPropertyEditor : DXPropertyEditor {
        public IntegerPropertyEditor(Type objectType, IModelMemberViewItem model) : base(objectType, model) {
        }
        public new SpinEdit Control {
            get { return (SpinEdit)base.Control; }
        }
        protected override RepositoryItem CreateRepositoryItem() {
            return new RepositoryItemSpinEdit { IsFloatValue = !(ValueType == typeof(int) || ValueType == typeof(long) || ValueType == typeof(byte) || ValueType == typeof(short)) };
        }
    }
    public class LongPropertyEditor : IntegerPropertyEditor {
        public LongPropertyEditor(Type objectType, IModelMemberViewItem model) : base(objectType, model) {
        }
    }
    public class BytePropertyEditor : IntegerPropertyEditor {
        public BytePropertyEditor(Type objectType, IModelMemberViewItem model) : base(objectType, model) {
        }
    }
    public class DecimalPropertyEditor : IntegerPropertyEditor {
        public DecimalPropertyEditor(Type objectType, IModelMemberViewItem model) : base(objectType, model) {
        }
    }
    public class DoublePropertyEditor : IntegerPropertyEditor {
        public DoublePropertyEditor(Type objectType, IModelMemberViewItem model) : base(objectType, model) {
        }
    }
    public class FloatPropertyEditor : IntegerPropertyEditor {
        public FloatPropertyEditor(Type objectType, IModelMemberViewItem model) : base(objectType, model) {
        }
    }
}
