using Fentania.Base;

namespace Fentania.BC.DC
{
    /// <summary>
    /// Can be applied to business class properties to mark
    /// them with the Owner term.
    /// </summary>
    public class OwnerAttribute : TermAttribute
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the
        /// <see cref="OwnerAttribute"/> class.
        /// </summary>
        public OwnerAttribute()
            : base("Owner")
        {
        }

        #endregion
    }
}
