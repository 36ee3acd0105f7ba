/*
 * Domain logic that keeps the seven cron fields inside the node's Id and exposes them as separate
 * properties. Every getter and setter goes through Parse, which splits Id on spaces and pads the
 * result to seven fields. Because of this, the properties always see a full expression, even when
 * Id is short or empty. Setters write the joined seven fields back into Id.
 */
#region Usings

using System;
using System.Linq;
using DevExpress.ExpressApp.DC;

#endregion

namespace Fentania.BC.Model
{
    [DomainLogic(typeof (IModelBCSchedule))]
    public class IModelBCCron_Logic
    {
        /// <summary>
        /// Returns the padded expression, so Id "0 30 8" yields "0 30 8 * * * *".
        /// </summary>
        public static string Get_cron(IModelBCCron instance)
        {
            string[] cron = Parse(instance);

            return string.Join(" ",cron);
        }




        /// <summary>
        /// Replaces the field at index and writes all the fields back to Id. For example, setting
        /// hours to 12 on Id "0 30 8" gives "0 30 12 * * * *". An exception from parsing or
        /// assigning Id is caught and discarded, and Id keeps its old value.
        /// </summary>
        private static void Set(IModelBCCron instance,string value,int index)
        {
            try
            {
                string[] cron = Parse(instance);
                cron[index] = value;
                instance.Id = string.Join(" ", cron);
            }
            catch (Exception)
            {

            }
           
        } 
        private static string[] Parse(IModelBCCron instance)
        {
            string value = instance.Id;
            // An empty Id, or one that starts with @, counts as all wildcards. Setting one field
            // on such a node therefore replaces the whole Id with a seven-field expression.
            if (string.IsNullOrEmpty(value) || value.StartsWith("@"))
            {
                value = @"* * * * * * *";
            }
            // Splitting on single spaces keeps empty entries, so two spaces in a row give an empty
            // field. More than seven fields are returned as they are.
            var result = value.Split(new[] { ' ' });
            if (result.Length < 7)
            {
                string[] res = new string[7];
               
                result.CopyTo(res, 0);
                // Fills the missing tail with wildcards. Indexes 0 to 6 are seconds, minutes,
                // hours, day of month, month, day of week and year.
                for (int i = result.Length; i < 7; i++)
                {
                    res[i] = @"*";
                    
                }

                return res;

            }

            return result;
        }

        public static string Get_ExecuteSeconds(IModelBCCron instance)
        {
            return Parse(instance)[0];
        }

        public static string Get_ExecuteMinutes(IModelBCCron instance)
        {
            return Parse(instance)[1];
        }

        public static string Get_ExecuteHours(IModelBCCron instance)
        {
            return Parse(instance)[2];
        }

        public static string Get_ExecuteDaysOfMonth(IModelBCCron instance)
        {
            return Parse(instance)[3];
        }

        public static string Get_ExecuteMonths(IModelBCCron instance)
        {
            return Parse(instance)[4];
        }

        public static string Get_ExecuteDayOfWeeks(IModelBCCron instance)
        {
            return Parse(instance)[5];
        }

        public static string Get_ExecuteYears(IModelBCCron instance)
        {
            return Parse(instance)[6];
        }

        public static void Set_ExecuteSeconds(IModelBCCron instance, string value)
        {
            Set(instance, value, 0);
        }

        public static void Set_ExecuteMinutes(IModelBCCron instance, string value)
        {
            Set(instance, value, 1);
        }

        public static void Set_ExecuteHours(IModelBCCron instance, string value)
        {
            Set(instance, value, 2);
        }

        public static void Set_ExecuteDaysOfMonth(IModelBCCron instance, string value)
        {
            Set(instance, value, 3);
        }

        public static void Set_ExecuteMonths(IModelBCCron instance, string value)
        {
            Set(instance, value, 4);
        }

        public static void Set_ExecuteDayOfWeeks(IModelBCCron instance, string value)
        {
            Set(instance, value, 5);
        }

        public static void Set_ExecuteYears(IModelBCCron instance, string value)
        {
            Set(instance, value, 6);
        }
    }
}
