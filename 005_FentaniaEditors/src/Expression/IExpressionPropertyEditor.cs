/*
 * Declares the two events an expression property editor raises, CollectParameters and
 * CollectParametersValues, each with its own argument type.
 */
using System;
using DevExpress.ExpressApp.Model;
using DevExpress.Data.Filtering;
using Fentania.Editors.Model;

namespace Fentania.Editors.Expression {
    public interface IExpressionPropertyEditor {
        event EventHandler<CollectParametersEventArgs> CollectParameters;
        event EventHandler<CollectParametersValuesEventArgs> CollectParametersValues;
    }
}
