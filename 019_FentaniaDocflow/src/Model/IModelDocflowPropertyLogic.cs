/*
 * Makes docflow model properties always readable and writable unless ReadOnly, takes their type
 * from their Term, and strips dots from their Id.
 */
using System;
using DevExpress.ExpressApp.DC;

namespace Fentania.Docflow.Model{
    [DomainLogic(typeof(IModelDocflowProperty))]
    public class IModelDocflowPropertyLogic {

        public static bool Get_CanRead(IModelDocflowProperty instance){
            return true;
        }

        public static bool Get_CanWrite(IModelDocflowProperty instance){
            return !instance.ReadOnly;
        }

        public static Type Get_Type(IModelDocflowProperty instance){
            if (instance.Term != null){
                return instance.Term.Type;
            }
            return null;
        }

        public static void Set_Id(IModelDocflowProperty instance, string value) {
            // For example, "Order.Total" is stored as "OrderTotal"; a null value throws here.
            value = value.Replace(".", "");
            instance.SetValue("Id", value);
        }

    }

}
