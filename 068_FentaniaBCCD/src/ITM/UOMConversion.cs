/*
 * Status-tracked record with history that gives a conversion Rate from SourceUOM, shown and edited
 * to four decimals. It also carries its own Divisible and Precision values, kept apart from those
 * on UOM.
 */
using System;
using System.ComponentModel;
using DevExpress.ExpressApp.DC;
using DevExpress.Xpo;
using Fentania.BC.DC;
using DevExpress.ExpressApp.Utils;
using DevExpress.Persistent.Base;
using DevExpress.ExpressApp.Model;

namespace Fentania.BC.CD.ITM
{
    [DomainComponent]
    [XafDisplayName("Measure Unit Conversion")]
    [ImageName("BO_CD_UOMConversion")]
    [DeferredDeletion(false)]
    public interface UOMConversion : FentaniaObject, HistoryInfo, StatusSupport
    {
        [ModelDefault("EditMask", "###########0.0000")]
        [ModelDefault("DisplayFormat", "###########0.0000")]
        decimal Rate { get; set; }
        decimal Divisible { get; set; }
        int Precision { get; set; }
        UOM SourceUOM { get; set; }
        /// <summary>
        /// UOMObject itself is not stored; only UOMObjectKey and UOMObjectType are, with the type
        /// saved as a string through the converter. The referenced object therefore has to be found
        /// again from those two hidden fields.
        /// </summary>
        [NonPersistentDc, Browsable(false)]
        UOMObject UOMObject { get; set; }
        [Browsable(false)]
        string UOMObjectKey { get; set; }
        [Browsable(false), ValueConverter(typeof(TypeToStringConverter))]
        Type UOMObjectType { get; set; }
    }
}
