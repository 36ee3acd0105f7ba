/*
 * Windows form of the tabbed detail property editor. It uses TabbedDetailPropertyEditorTemplate as
 * its control and keeps that template's layoutControl1 layout in the model. After the base builds
 * the control, the stored TabsLayout is Base64-decoded, GZip-decompressed and restored. On save,
 * the layout is compressed and encoded back into TabsLayout. A missing or unreadable layout leaves
 * the default arrangement and only logs a warning.
 */
using System;
using System.IO;
using System.IO.Compression;
using DevExpress.ExpressApp.Model;
using DevExpress.Persistent.Base;
using Fentania.Editors.Model;

namespace Fentania.Editors.Win
{
    public class WinTabbedDetailPropertyEditor : TabbedDetailPropertyEditor
    {
        #region 构造函数
        public WinTabbedDetailPropertyEditor(Type type, IModelMemberViewItem info)
            : base(type, info)
        {
        }
        #endregion

        #region 重写 内部方法 CreateEditorTemplateCore()
        protected override ITabbedDetailPropertyEditorTemplate CreateEditorTemplateCore()
        {
            return new TabbedDetailPropertyEditorTemplate();
        }
        #endregion

        #region CreateControlCore
        protected override object CreateControlCore()
        {
            var result = base.CreateControlCore();
            var template = result as TabbedDetailPropertyEditorTemplate;
            // Controls of any other type are returned without a layout restore.
            if (template == null)
                return result;
            template.layoutControl1.BeginUpdate();
            try
            {
                try
                {
                    var stateText = ((IModelTabbedDetailPropertyEditor)Model).Tabs.TabsLayout;
                    // Returning inside the try still runs EndUpdate in the finally.
                    if (string.IsNullOrWhiteSpace(stateText))
                        return result;
                    using (var zip = new GZipStream(new MemoryStream(Convert.FromBase64String(stateText)), CompressionMode.Decompress))
                    {
                        template.layoutControl1.RestoreLayoutFromStream(zip);
                    }
                }
                catch (Exception e)
                {
                    Tracing.Tracer.LogWarning("Can't restore TansLayout: {0}", e.Message);
                }
            }
            finally
            {
                template.layoutControl1.EndUpdate();
            }

            return result;
        }
        #endregion
        #region 重写 SaveModelCore
        protected override void SaveModelCore()
        {
            // Base state is saved first. The layout is saved only when the template and its layout
            // control exist.
            base.SaveModelCore();
            if (Control == null || Control.layoutControl1 == null)
                return;
            // The GZip stream is closed before ToArray so the compressed data is complete; only
            // the written bytes are encoded.
            using (var stream = new MemoryStream())
            {
                using (var zip = new GZipStream(stream, CompressionMode.Compress))
                {
                    Control.layoutControl1.SaveLayoutToStream(zip);
                }
                ((IModelTabbedDetailPropertyEditor)Model).Tabs.TabsLayout = Convert.ToBase64String(stream.ToArray());
            }

        }
        #endregion

        #region Control

        /// <summary>
        /// Hides the base Control with a typed view of it. The cast throws if the base control is
        /// of another type and gives null when there is none.
        /// </summary>
        public new TabbedDetailPropertyEditorTemplate Control
        {
            get { return (TabbedDetailPropertyEditorTemplate)base.Control; }
        }
        #endregion
    }
}
