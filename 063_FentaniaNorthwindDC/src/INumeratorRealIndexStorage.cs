/*
 * Persisted record pairing an Int64 index with the type, object id, member name and numerator id
 * it belongs to; the Type value is stored as text through TypeToStringConverter.
 */
using System;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;
using DevExpress.Data.Filtering;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.Validation;
using DevExpress.Xpo;
using DevExpress.ExpressApp.Utils;

namespace Fentania.Northwind.DC
{
    [DomainComponent]
    public interface INumeratorRealIndexStorage 
    {
        [ValueConverter(typeof(TypeToStringConverter))]
        Type Type { get; set; }
        string ObjectId { get; set; }
        string MemberName { get; set; }
        string NumeratorId { get; set; }
        Int64 Index { get; set; } 
    }
}
