/*
 * Model node describing a parameter: read and write flags that default to true, a tooltip that
 * defaults to the caption, a CLR type, and a term chosen from Application.Fentania.Terms.
 */
namespace Fentania.BC.Model
{
    using System;
    using System.ComponentModel;
    using DevExpress.ExpressApp.DC;
    using DevExpress.ExpressApp.Model;
    using DevExpress.ExpressApp.Model.Core;
    using DevExpress.Persistent.Base;

    public interface IModelBCParameter : IModelBCNode
    {

        [Description("Specifies whether the parameter can be read.")]
        [ModelValueCalculator("true")]
        bool CanRead { get; set; }

        [Description("Specifies whether the parameter can be written.")]
        [ModelValueCalculator("true")]
        bool CanWrite { get; set; }

        [Description("Specifies the tooltip text.")]
        [Localizable(true)]
        [ModelValueCalculator("Caption")]
        string ToolTip { get; set; }

        /// <summary>
        /// Edited as a string through StringToTypeConverterExtended. IModelBCParameterLogic keeps
        /// Type and Term in step, so choosing one can change the other.
        /// </summary>
        [Description("Specifies the parameter class.")]
        [TypeConverter(typeof(StringToTypeConverterExtended))]
        Type Type { get; set; }

        /// <summary>
        /// Choices come from the terms list under the Fentania node.
        /// </summary>
        [Description("Property value type description.")]
        [DataSourceProperty("Application.Fentania.Terms")]
        IModelBCTerm Term { get; set; }

        [Browsable(false)]
        IModelBCTerm GetDefaultTerm();
    }

   



}
