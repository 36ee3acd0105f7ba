/*
 * Lets domain code register entity–extension pairs and conversion methods so that XPO LINQ queries
 * can translate calls to those methods into criteria. RegisterExtension records the pair with
 * EntityFactory. For each convertor lambda it is given, it builds a RegisterExtensionConvertor.
 * That convertor walks the extension chain between the two types to build a property path and
 * hands it to RegisterFunction4XPQueryLinq, which picks an implementation by the path: an empty
 * path maps the call to its own argument, and any other path is appended to the argument's
 * criteria text. All three classes do their work in their constructors, so creating an instance is
 * the registration.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using DevExpress.Data.Filtering;
using DevExpress.Persistent.Base;
using DevExpress.Xpo;
using Fentania.XF.Helpers;

namespace Fentania.XF {
    /// <summary>
    /// Holds the criteria text used when a method is registered through
    /// RegisterFunction4XPQueryLinq without an explicit criteria string.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, Inherited = true)]
    public class PersistentAlias4MethodAttribute:Attribute {
        public PersistentAlias4MethodAttribute(string aliasExpression) {
            _aliasExpression=aliasExpression;
        }
        private readonly string _aliasExpression;

        public string AliasExpression {
            get { return _aliasExpression; }
        }
    }

    public class RegisterExtension<TEntity ,TExtension>
    where TEntity: class,IXFEntity
    where TExtension: class,IXFEntityExtension {
        /// <summary>
        /// Each name falls back to the name of the method called in the matching lambda, so x =&gt;
        /// x.GetExt() gives the name GetExt; a lambda whose body is not a method call throws in
        /// GetMethodInfo. The pair is registered with EntityFactory before any convertor is built.
        /// </summary>
        public RegisterExtension(Expression<Func<TEntity,TExtension>> entity2ExtensionConvertorMethod=null,
          Expression<Func<TExtension,TEntity>> extension2EntityConvertorMethod=null,
            string propertyName=null,
            string backPropertyName=null,
            ExpandObjectMembers expandObjectMembers=ExpandObjectMembers.Never,
            bool autoCreate=true) {
            
            EntityFactory.Instance.RegisterExtension<TEntity,TExtension>(
                propertyName??(entity2ExtensionConvertorMethod==null ? null : entity2ExtensionConvertorMethod.GetMethodInfo().Name),
                backPropertyName??(extension2EntityConvertorMethod==null ? null : extension2EntityConvertorMethod.GetMethodInfo().Name),
                expandObjectMembers,autoCreate
           );
            if(entity2ExtensionConvertorMethod!=null)
                new RegisterExtensionConvertor<TEntity,TExtension>(entity2ExtensionConvertorMethod);
            if(extension2EntityConvertorMethod!=null)
                new RegisterExtensionConvertor<TExtension,TEntity>(extension2EntityConvertorMethod);
        }
    }


    public class RegisterExtensionConvertor<TEntityOrExtensionArgument,TEntityOrExtensionResult> {
        public RegisterExtensionConvertor(Expression<Func<TEntityOrExtensionArgument,TEntityOrExtensionResult>> entity2ExtensionConvertorMethod) {
            // Tries the argument as the entity and the result as its extension first, then the
            // reverse. A null from both means the types are not linked and the constructor throws;
            // an empty string means no persistent step lies between them.
            string criteria = TryFindPathFromEntity2Extension(typeof(TEntityOrExtensionArgument),typeof(TEntityOrExtensionResult)) ??
                TryFindPathFromExtension2Entity(typeof(TEntityOrExtensionArgument),typeof(TEntityOrExtensionResult));
            if(criteria==null)
                throw new InvalidOperationException(string.Format("Types '{0}' and '{1}' are not bound by entity-extension relations.",typeof(TEntityOrExtensionArgument).FullName,typeof(TEntityOrExtensionResult).FullName));
            new RegisterFunction4XPQueryLinq<TEntityOrExtensionArgument,TEntityOrExtensionResult>(entity2ExtensionConvertorMethod,criteria);
        }

        /// <summary>
        /// Walks from the extension type up through each owning entity until reaching tEntity,
        /// returning null if the chain ends first. Each persistent step inserts its property name
        /// right after the Exts prefix, so the names end up in entity-to-extension order: for C
        /// extending B extending A, both persistent, C's name p1 gives Exts.p1, then B's name p2
        /// gives Exts.p2.p1. With no persistent step the result is empty.
        /// </summary>
        static string TryFindPathFromEntity2Extension(Type tEntity,Type tExtension) {
            var path = "Exts";
            while(true)
            {
                var ei = tExtension.EntityExtensionInfo();
                if( ei == null ) {
                    return null;
                }
                if( ei.IsPersistent ) {
                    path=path.Insert("Exts".Length,"."+ei.PropertyName);
                }
                if( ei.EntityInfo.EntityType==tEntity ) {
                    return path=="Exts" ? string.Empty : path;
                }
                tExtension=ei.EntityInfo.EntityType;
            }
        }

        /// <summary>
        /// Same walk as TryFindPathFromEntity2Extension, but each persistent step's back property
        /// name is appended in walk order, so C's b1 then B's b2 give Exts.b1.b2.
        /// </summary>
        static string TryFindPathFromExtension2Entity(Type tExtension,Type tEntity) {
            var path = "Exts";
            while( true ) {
                var ei = tExtension.EntityExtensionInfo();
                if( ei == null ) {
                    return null;
                }
                if( ei.IsPersistent ) {
                    path=path+"."+ei.BackPropertyName;
                }
                if( ei.EntityInfo.EntityType==tEntity ) {
                    return path=="Exts" ? string.Empty : path;
                }
                tExtension= ei.EntityInfo.EntityType;
            }
        }
    }

    public class RegisterFunction4XPQueryLinq<TArgument,TResult> {
        public RegisterFunction4XPQueryLinq(Expression<Func<TArgument,TResult>> extensionMethod,string criteria = null):this (extensionMethod.GetMethodInfo(),criteria) { 
        }

        public RegisterFunction4XPQueryLinq(System.Reflection.MethodInfo methodInfo,string criteria = null) {
            // Without an explicit criteria the method must carry PersistentAlias4MethodAttribute,
            // searched with inheritance, or registration throws.
            if(criteria==null) {
                var attr=methodInfo.GetCustomAttributes(typeof(PersistentAlias4MethodAttribute),true).FirstOrDefault() as PersistentAlias4MethodAttribute;
                if(attr==null) {
                    throw new Exception("PersistentAliasMethodAttribute is not found for method "+methodInfo);
                }
                criteria=attr.AliasExpression;
            }
            // An empty criteria, from a convertor with no persistent step or from an empty alias,
            // maps the call to its argument unchanged; otherwise the criteria is appended to the
            // argument.
            var impl=string.IsNullOrEmpty(criteria) ? new ExtensionMethodQueriableConvert2SamePersistentType(methodInfo) : new ExtensionMethodQueriableConvertByCriteriaSuffix(methodInfo,criteria);
            // Registering with CustomCriteriaManager lets XPQuery LINQ translation turn calls of
            // the method into the criteria returned by GetCriteria.
            CustomCriteriaManager.RegisterCriterion(impl);
        }


        /// <summary>
        /// Translates the registered method call into its first operand, for conversions where both
        /// types share one persistent type; an empty operand array throws IndexOutOfRangeException.
        /// </summary>
        class ExtensionMethodQueriableConvert2SamePersistentType:ICustomFunctionOperatorQueryable,ICustomCriteriaOperatorQueryable {
            private readonly System.Reflection.MethodInfo _mi;
            public ExtensionMethodQueriableConvert2SamePersistentType(System.Reflection.MethodInfo mi) {
                _mi=mi;
            }
            public System.Reflection.MethodInfo GetMethodInfo() {
                return _mi;
            }

            public virtual CriteriaOperator GetCriteria(params CriteriaOperator[] operands) {
                return operands[0];
            }
        }

        class ExtensionMethodQueriableConvertByCriteriaSuffix:ExtensionMethodQueriableConvert2SamePersistentType {
            private readonly CriteriaOperator _co;
            private readonly string _criteriaSuffix;

            public ExtensionMethodQueriableConvertByCriteriaSuffix(System.Reflection.MethodInfo mi,string criteria):base(mi) {
                // Parsing here makes a malformed criteria fail at registration rather than at
                // query time.
                _co=CriteriaOperator.Parse(criteria);
                _criteriaSuffix="."+criteria;
            }
            public override CriteriaOperator GetCriteria(params CriteriaOperator[] operands) {
                if(operands == null) {
                    throw new ArgumentNullException("operands");
                }
                if(operands.Length<=0) {
                    throw new ArgumentException("operands.Length<=0");
                }
                var operand0 = operands[0];
                if(operand0==null) {
                    throw new ArgumentException("operands[0]==null");
                }
                // An empty QuerySet carries no path, so the parsed criteria is returned on its
                // own; it is cloned so callers never share or change the stored tree.
                var qs=operand0 as DevExpress.Xpo.Helpers.QuerySet;
                if(qs!=null && qs.IsEmpty) {
                    return CriteriaOperator.Clone(_co);
                }
                // Otherwise the operand is printed, suffixed and reparsed: an operand printed as
                // [Owner] with criteria Exts.p1 becomes [Owner].Exts.p1.
                var operand0asString = operand0.LegacyToString();
                return CriteriaOperator.Parse(operand0asString+_criteriaSuffix);
            }
        }
    }

}
