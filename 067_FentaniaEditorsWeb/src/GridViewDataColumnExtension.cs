/*
 * Defines two grid column types whose UnboundType is fixed to String. The getter always returns
 * String, and the setter throws InvalidOperationException, so setting any unbound type on these
 * columns from code or markup fails at runtime.
 */
using System;
using DevExpress.Data;
using DevExpress.Web.ASPxGridView;

namespace Fentania.Editors.Web
{
    public class GridViewDataFolderColumn : GridViewDataColumn
    {
        public override UnboundColumnType UnboundType
        {
            get
            {
                return UnboundColumnType.String;
            }
            set
            {
                throw new InvalidOperationException("Unable to set UnboundType for GridViewDataFolderColumn");
            }
        }
    }

    public class GridViewDataTreeNodeImageColumn : GridViewDataColumn
    {
        public override UnboundColumnType UnboundType
        {
            get
            {
                return UnboundColumnType.String;
            }
            set
            {
                throw new InvalidOperationException("Unable to set UnboundType for GridViewDataTreeNodeImageColumn");
            }
        }
    }
}
