/*
 * Treats two ContextInfo values as equal when their Name and the short Name of their MemberType
 * both match, so same-named types from different namespaces count as one; null equals only null.
 * GetHashCode XORs the two name hashes, which keeps it consistent with Equals.
 */
using System.Collections.Generic;
using DevExpress.ExpressApp.DC;
using Fentania.Base;

namespace Fentania.BC {
  class ContextInfoComparer : IEqualityComparer<ContextInfo> {
    #region IEqualityComparer<ContextInfo> Members

    public bool Equals(ContextInfo x, ContextInfo y) {
      if (ReferenceEquals(x, y))
        return true;
      if (ReferenceEquals(x, null) || ReferenceEquals(null, y))
        return false;
      return x.Name == y.Name && x.MemberType.Name == y.MemberType.Name;
    }

    public int GetHashCode(ContextInfo info) {
      if (ReferenceEquals(info, null))
        return 0;
      var hNameValue = info.Name.GetHashCode();
      var hTypeValue = info.MemberType.Name.GetHashCode();
      return hNameValue ^ hTypeValue;
    }

    #endregion
  }
}
