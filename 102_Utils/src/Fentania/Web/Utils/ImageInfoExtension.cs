/*
 * Gives an ImageInfo the sprite CSS class name that matches the file SaveImagefromResource writes
 * for that image.
 */
using System;
using DevExpress.ExpressApp.Utils;
using Microsoft.Samples.Web;
using Fentania.Utils;
using System.Web;
namespace Fentania.Web.Utils
{
    public static class ImageInfoExtension
    {
        public static string GetCssClassName(this ImageInfo imageInfo)
        {
            string appRelativeFolderPath = HttpContext.Current.Server.MapPath("~/App_Sprites/");
            // For an ImageName of "Sub\Save" holding a PNG, the name is built from "Sub.Save.png"
            // in the sprite folder; no image gives an empty string.
            return imageInfo.Image == null ? string.Empty : ImageOptimizations.MakeCssClassName(string.Format("{0}{1}.{2}", appRelativeFolderPath, imageInfo.ImageName.Replace('\\', '.'), ImageOptimizationModuleEx.GetStringImageFormat(imageInfo.Image.RawFormat)), "~/App_Sprites/");
        }
    }
}
