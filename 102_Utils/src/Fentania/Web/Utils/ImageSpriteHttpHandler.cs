/*
 * HTTP handler for image sprite requests. It exposes a static QueryImageInfo event and a static
 * EncodeImageUrl switch, which defaults to true and is shared by every instance. IsReusable
 * returns false, so ASP.NET does not keep an instance for later requests.
 */
using System;
using System.Collections;
using System.Web;
using System.Web.Caching;
using DevExpress.ExpressApp.Utils;
using Fentania.Utils;

namespace Fentania.Web.Utils
{
    public class ImageSpriteHttpHandler : IHttpHandler
    {
        public static event EventHandler<DevExpress.ExpressApp.Web.ImageInfoEventArgs> QueryImageInfo;

        public void ProcessRequest(HttpContext context)
        {
            lock (this) { }
        }

        public static bool EncodeImageUrl
        {
            get { return encodeImageUrl; }
            set
            {
                encodeImageUrl = value;
            }
        }

        static IDictionary urlCache = Hashtable.Synchronized(new Hashtable());
        static bool encodeImageUrl = true;
        public bool IsReusable { get { return false; } }
    }
}
