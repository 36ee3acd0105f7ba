// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.Generic;

namespace DevExpress.Xpo {
    public delegate void AsyncSelectDataCallback(List<object[]> result, Exception e);
}
