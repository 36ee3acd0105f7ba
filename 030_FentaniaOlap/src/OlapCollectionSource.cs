/*
 * Gives XAF views a collection source that carries an OLAP connection and the cube, dimension,
 * hierarchy and sub-cube names set by its user. The collection starts as an empty ArrayList, and
 * filtering is switched off: CanApplyCriteria is false and ApplyCriteriaCore does nothing, so
 * criteria passed in never change its contents.
 */
using System;
using System.Collections;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;

namespace Fentania.Olap
{
    public interface IOlapConnectionProvider
    {
        IOlapConnection OlapConnection { get; }
    }

    public class OlapCollectionSource : CollectionSourceBase, IOlapConnectionProvider
    {
        #region Declarations

        private readonly ITypeInfo objectTypeInfo;

        #endregion Declarations

        #region Constructors

        /// <summary>
        /// The object type is resolved through XafTypesInfo.Instance. A null type throws
        /// ArgumentNullException, while a null connection is accepted and stored.
        /// </summary>
        public OlapCollectionSource(IObjectSpace objectSpace, IOlapConnection olapConnection , Type type) : base(objectSpace)
        {
            OlapConnection = olapConnection;
            if (type == null)
            {
                throw new ArgumentNullException("type");
            }
            this.objectTypeInfo = XafTypesInfo.Instance.FindTypeInfo(type);
        }

        #endregion Constructors

        #region Implementation

        protected override object CreateCollection()
        {
            return new ArrayList();
        }

        protected override void ApplyCriteriaCore(CriteriaOperator criteria)
        {
        }

        public override ITypeInfo ObjectTypeInfo
        {
            get { return objectTypeInfo; }
        }

        public override bool CanApplyCriteria
        {
            get { return false; }
        }

        #endregion Implementation

        public string CubeName { get; set; }
        public string DimensionName { get; set; }
        public string HierarchyName { get; set; }
        public string SubCubeName { get; set; }
        public IOlapConnection OlapConnection
        {
            get; private set;
        }
    }
}
