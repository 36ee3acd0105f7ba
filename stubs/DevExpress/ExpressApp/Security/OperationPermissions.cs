// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.ExpressApp.Security {
    public interface IOperationPermission {
        string Operation { get; }
    }

    public abstract class OperationPermissionBase : IOperationPermission {
        protected OperationPermissionBase(string operation) {
            Operation = operation;
        }
        public string Operation { get; private set; }
        public virtual IList<string> GetSupportedOperations() {
            return new[] { Operation };
        }
    }

    // Held by administrators: every type, object and member operation is granted.
    public class IsAdministratorPermission : OperationPermissionBase {
        public const string OperationName = "IsAdministrator";
        public IsAdministratorPermission() : base(OperationName) { }
    }

    // Lets the user change the application model.
    public class ModelOperationPermission : OperationPermissionBase {
        public const string OperationName = "EditModel";
        public ModelOperationPermission() : base(OperationName) { }
    }

    // Grants an operation on every object of a type (and its descendants).
    public class TypeOperationPermission : IOperationPermission {
        public TypeOperationPermission(Type objectType, string operation) {
            ObjectType = objectType;
            Operation = operation;
        }
        public Type ObjectType { get; private set; }
        public string Operation { get; private set; }
    }

    // Grants an operation on the objects of a type that fit a criteria.
    public class ObjectOperationPermission : IOperationPermission {
        public ObjectOperationPermission(Type objectType, string criteria, string operation) {
            ObjectType = objectType;
            Criteria = criteria;
            Operation = operation;
        }
        public Type ObjectType { get; private set; }
        public string Criteria { get; private set; }
        public string Operation { get; private set; }
    }

    // Grants an operation on some members (names separated by ';' or ',') of the objects that fit a criteria.
    public class MemberOperationPermission : IOperationPermission {
        public MemberOperationPermission(Type objectType, string members, string operation) : this(objectType, members, null, operation) {
        }
        public MemberOperationPermission(Type objectType, string members, string criteria, string operation) {
            ObjectType = objectType;
            Members = members;
            Criteria = criteria;
            Operation = operation;
        }
        public Type ObjectType { get; private set; }
        public string Members { get; private set; }
        public string Criteria { get; private set; }
        public string Operation { get; private set; }

        public bool HasMember(string memberName) {
            return Members != null && Members.Split(';', ',').Any(m => m.Trim() == memberName);
        }
    }
}
