using DevExpress.Xpo.Metadata;
using DevExpress.Xpo.Metadata.Helpers;
using DevExpress.Xpo.Helpers;
using System.Linq.Expressions;
using DevExpress.Xpo;

namespace Fentania.Bulk.MSSql {
    /// <summary>
    /// Храннит инфо обекта полезн для quick retrieval поля из объекта
    /// </summary>
    public class GetValueInfo {
        /// <summary>
        /// Имя поля для задачи выборки
        /// </summary>
        public readonly string FldName;
        /// <summary>
        /// Лямбда для выборки - используется если XPMemberInfo не является ServiceField
        /// </summary>
        public readonly GetObjPersistPropVal<object> Lambda;
        /// <summary>
        /// Описание класса присоеденного объекта
        /// </summary>
        public readonly XPClassInfo XPClassInfo;
        /// <summary>
        /// Описание поля
        /// </summary>
        public readonly XPMemberInfo XPMemberInfo;
        /// <summary>
        /// Описание ключа в присоеденной таблице
        /// </summary>
        public readonly XPMemberInfo KeyPropertyClsInfo;
        /// <summary>
        /// Явлется ли поле ссылочнным
        /// </summary>
        public readonly bool IsRefereceType;
        /// <summary>
        /// ctor
        /// </summary>
        public GetValueInfo(string fldName, GetObjPersistPropVal<object> lambda){
            FldName = fldName;
            Lambda  = lambda;
        }
          /// <summary>
        /// ctor
        /// </summary>
        public GetValueInfo(string fldName, GetObjPersistPropVal<object> lambda, XPMemberInfo xpMemInf) : 
            this(fldName, lambda){
            
            XPMemberInfo  = xpMemInf;
            XPClassInfo = xpMemInf.Owner;
            // Marks members whose values are references to other persistent objects.
            IsRefereceType = XPClassInfo.FindMember(fldName).ReferenceType != null;
            // Key of the owning class, kept for resolving referenced objects.
            KeyPropertyClsInfo = XPClassInfo.KeyProperty;
        }

        /// <summary>
        /// Возвращает значение поля
        /// </summary>
        /// <param name="obj">Объект владелец</param>
        /// <returns></returns>
        public object GetValue(object obj) {
            object retVal = null;
            // Service fields are read through GetMemberValue by name; all other members go through
            // the lambda.
            if( null != XPMemberInfo && (XPMemberInfo) is ServiceField ){
                retVal = ((XPBaseObject)obj).GetMemberValue(FldName);
            } else {
                retVal = Lambda.Invoke(obj);
            }
            return retVal;
        }
    }
    /// Метод выборки произвольного значения из объекта 
    /// в том числе и из DevEx Xpo объектов
    public delegate object GetObjPersistPropVal<T>(T obj);
}
