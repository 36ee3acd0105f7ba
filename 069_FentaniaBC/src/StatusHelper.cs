/*
 * Static helpers that set status fields on IStatusSupport objects. InitObject sets the Draft
 * status, and InitObject and SetStatus record the current user and time in StatusModify. Objects
 * that also implement IStatusSupportEx get extra handling: on init their three dates are set to
 * the MaxDate marker, and SetStatusEx starts the actuality period on the first move to Published
 * or Archive.
 */
namespace Fentania.BC
{
    using System;
    using DevExpress.ExpressApp;

    public class StatusHelper
    {
        /// <summary>
        /// Marker for "date not set": SetStatusEx compares ActualityPeriodStart against this exact
        /// value.
        /// </summary>
        public static readonly DateTime MaxDate = new DateTime(2100, 1, 1, 1, 1, 1, 1);

        public static void InitObject(IStatusSupport obj)
        {
            if (obj == null)
                throw new ArgumentNullException("obj");

            var dt = DateTime.Now;
            obj.CurrentStatus = StatusTypes.Draft;
            obj.StatusModify = new ActionInfo() { Executor = SecuritySystem.CurrentUserName, Date = dt };

            if (obj is IStatusSupportEx)
            {
                InitObjectEx(obj as IStatusSupportEx);
            }
        }

        public static void InitObjectEx(IStatusSupportEx obj)
        {
            obj.ActualityPeriodStart = StatusHelper.MaxDate;
            obj.ActualityPeriodEnd = StatusHelper.MaxDate;
            obj.ExpirationDate = StatusHelper.MaxDate;
        }

        public static void SetStatus(IStatusSupport obj, StatusTypes value)
        {
            if (obj == null)
                throw new ArgumentNullException("obj");

            // Setting the status it already has changes nothing, so StatusModify keeps the
            // previous executor and time.
            if (obj.CurrentStatus != value)
            {
                var dt = DateTime.Now;
                obj.CurrentStatus = value;
                obj.StatusModify = new ActionInfo() { Executor = SecuritySystem.CurrentUserName, Date = dt };

                if (obj is IStatusSupportEx)
                {
                    SetStatusEx(obj as IStatusSupportEx, value);
                }
            }
        }

        public static void SetStatusEx(IStatusSupportEx obj, StatusTypes value)
        {
            if (value == StatusTypes.Published || value == StatusTypes.Archive)
            {
                // Only replaces the marker, so the first transition to Published or Archive fixes
                // the start and later transitions keep it.
                if (obj.ActualityPeriodStart == StatusHelper.MaxDate)
                {
                    obj.ActualityPeriodStart = System.DateTime.Now;
                }
            }
        }
    }
}
