/*
 * A sample business operation with one input, Test, and one output, Result, plus two services that
 * execute it. DefaultOperationService names TestOperationService as the default, and both services
 * carry BusinessOperation for the same operation type. Each service writes Test followed by its
 * own fixed suffix into Result.
 */
using System.ComponentModel;

using DevExpress.Data.Filtering;
using DevExpress.ExpressApp.DC;
using DevExpress.Persistent.Base.General;
using DevExpress.Xpo;
using Fentania.BC.BusinessOperations;
using Fentania.BC.BusinessOperations.Attributes;
using Fentania.BC.DC;
using Fentania.BC.Entities;
using Fentania.DC;
using DevExpress.Persistent.Base;
using Fentania.BC.ToDoList.DC;


namespace Fentania.BCDemo.BusinessObjects
{
    /// <summary>
    /// Тестовая бизнес-операция.
    /// </summary>
    [BusinessOperationCategory( "Тест" )]
    [Description( "Тестовая бизнес-операция." )]
    [DisplayName( "Тестовая бизнес-операция" )]
    [ImageName( "Action_Calculator" )]
    [DefaultOperationService( typeof( TestOperationService ) )]
    public class TestBusinessOperation : BusinessOperationBase
    {
        public string Test { get; set; }
        /// <summary>
        /// The setter is internal, so only code in this assembly, such as the services below, can
        /// write the result.
        /// </summary>
        public string Result { get; internal set; }
    }

    [BusinessOperation( typeof( TestBusinessOperation ) )]
    public class TestOperationService : OperationServiceBase
    {
        /// <summary>
        /// The cast throws InvalidCastException for any other operation type. A null Test
        /// concatenates as an empty string, so Result is then only the suffix.
        /// </summary>
        public override void Execute( IBusinessOperation businessOperation )
        {
            TestBusinessOperation pf = (TestBusinessOperation)businessOperation;
            pf.Result = pf.Test + "Вариант по умолчанию";
        }
    }
    [BusinessOperation( typeof( TestBusinessOperation ) )]
    public class Test1OperationService : OperationServiceBase
    {
        public override void Execute( IBusinessOperation businessOperation )
        {
            TestBusinessOperation pf = (TestBusinessOperation)businessOperation;
            pf.Result = pf.Test + "Вариант 1";
        }
    }
}
