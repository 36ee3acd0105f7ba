/*
 * Gives a localization group node a localizable Value string, with its child nodes built by
 * ModelLocalizationGroupGenerator.
 */
using System;
using System.ComponentModel;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.NodeGenerators;

namespace Fentania.BC.Model
{
    [ModelNodesGenerator(typeof(ModelLocalizationGroupGenerator))]
    public interface IModelLocalizationGroupValue : IModelLocalizationGroup
    {
        [Category("Data")]
        [Browsable(true)]
        [Localizable(true)]
        String Value { get; set; }
    }
}
