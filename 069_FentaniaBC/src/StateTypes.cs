/*
 * Position of a state in a sequence: initial, intermediate or final. Initial is zero, so it is
 * also the value of an unassigned StateTypes field.
 */
using System;
using System.Diagnostics.Contracts;
using DevExpress.Persistent.Base;
using Fentania.Base;
using Fentania.DC;
using Fentania.BC.DC;
using System.Xml.Serialization;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.Xpo;
using Fentania.BC.Entities;

namespace Fentania.BC
{
    [Flags]
    public enum StateTypes
    {
        //НАЧАЛЬНОЕ
        Initial = 0,

        //ПРОМЕЖУТОЧНОЕ
        Intermediate = 1,

        //КОНЕЧНОЕ
        Final = 2
    }
}
