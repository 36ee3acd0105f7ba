using System;

namespace Fentania.BC
{
    /// <summary>
    /// Represents the BO Category View definition.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface, AllowMultiple = true)]
    public class BOCategoryAttribute : Attribute
    {
        #region Members

        // members
        private string _id;
        /// <summary>
        /// The type whose list view the category targets.
        /// </summary>
        private Type _targetType;
        /// <summary>
        /// Criteria text used by the list view category filter; it is the only value that can be
        /// changed after construction.
        /// </summary>
        private string _relationCriteria;

        #endregion

        #region ctor

        /// <summary>
        /// Initializes the instance of the attribute.
        /// </summary>
        /// <param name="id">The category  Id.</param>
        /// <param name="targetType">The target entity type.</param>
        /// <param name="relationCriteria">The relation criteria.</param>
        public BOCategoryAttribute(string id, Type targetType, string relationCriteria)
        {
            // The attribute can be applied many times to one class or interface, one per category,
            // and the Id tells them apart.
            _id = id;
            _targetType = targetType;
            _relationCriteria = relationCriteria;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the Category Id.
        /// </summary>
        /// <value>
        /// The Category  Id.
        /// </value>
        public string Id
        {
            get { return _id; }
        }

        /// <summary>
        /// Gets the target entity type.
        /// </summary>
        /// <value>
        /// The target entity type.
        /// </value>
        public Type TargetType
        {
            get { return _targetType; }
        }
        
        /// <summary>
        /// Gets or sets the relation criteria.
        /// </summary>
        /// <value>
        /// The relation criteria.
        /// </value>
        /// <remarks>
        /// The criteria is used in the List View Category Filter logic.
        /// </remarks>
        public string RelationCriteria
        {
            get { return _relationCriteria;  }
            set { _relationCriteria = value; }
        }

        /// <summary>
        /// Gets or sets the Category  caption.
        /// </summary>
        public string Caption { get; set; }

        /// <summary>
        /// Gets or sets the Category  imageName.
        /// </summary>
        public string ImageName { get; set; }

        /// <summary>
        /// The target View Id.
        /// </summary>
        public string ViewId { get; set; }

        #endregion
    }
}
