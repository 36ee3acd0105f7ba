/*
 * Non-persistent row shape for the employee report, filled by the projection in
 * EmployeeDataMinerOperation. The Size attributes only describe lengths, because plain
 * auto-properties never truncate what is assigned. Photo is marked as delayed and converted by
 * ImageValueConverter.
 */
using DevExpress.Persistent.Base;
using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;
using System;
using System.Drawing;

namespace Fentania.Northwind.DC.Excel.Employees
{
    [VisibleInReports(true)]
    [NonPersistent]
    public class ExcelEmployee
    {
        public string MainParent { get; set; }

        [Size(60)]
        public string Address { get; set; }
        public DateTime BirthDate { get; set; }

        [Size(15)]
        public string City { get; set; }

        [Size(15)]
        public string Country { get; set; }

        [Size(4)]
        public string Extension { get; set; }

        [Size(10)]
        public string FirstName { get; set; }

        public DateTime HireDate { get; set; }

        [Size(24)]
        public string HomePhone { get; set; }

        [Size(20)]
        public string LastName { get; set; }

        [Size(300)]
        public string Name { get; set; }

        /// <summary>
        /// Unlimited size marks Notes as free-length text, unlike the fixed limits on the other
        /// strings.
        /// </summary>
        [Size(SizeAttribute.Unlimited)]
        public string Notes { get; set; }

        [Delayed]
        [ValueConverter(typeof(ImageValueConverter))]
        public Image Photo { get; set; }

        [Size(10)]
        public string PostalCode { get; set; }

        [Size(10)]
        public string Region { get; set; }

        [Size(30)]
        public string Title { get; set; }

        [Size(25)]
        public string TitleOfCourtesy { get; set; }

        /// <summary>
        /// FullName is computed on each read and never stored. string.Concat treats null as empty,
        /// so FirstName "Anna" with a null LastName gives "Anna " with a trailing space.
        /// </summary>
        public string FullName { get { return string.Concat(FirstName , " " , LastName); } }
    }
}
