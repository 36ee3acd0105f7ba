/*
 * Event data that pairs an XML node with a caller-supplied context value, both fixed when the
 * object is constructed.
 */
using System;
using System.Xml;

namespace Fentania.Base
{
    public class CustomizeNodeInfoArgs<TContext> : EventArgs
    {
        public TContext Context { get; private set; }
        public XmlNode Node { get; private set; }

        public CustomizeNodeInfoArgs(XmlNode Node, TContext context)
        {
            this.Node = Node;
            this.Context = context;
        }
    }
}
