/*
 * A modal UITypeEditor for Size values. When an instance is being edited, it opens
 * PropertyFormEditor through the editor service, seeded with the current Size. It returns the
 * dialog's size only when the user confirms.
 */
using System.Drawing;
using System;
using System.Drawing.Design;
using mmpSkinmanager.Filters_Forms;
using System.Windows.Forms;
using System.Windows.Forms.Design;


namespace mmpSkinmanager
{
    public class myeditor : UITypeEditor
    {
        /// <summary>
        /// Keeps the last size accepted in EditValue, which is the only place it is written.
        /// </summary>
        Size DataSize;
        public override UITypeEditorEditStyle GetEditStyle(System.ComponentModel.ITypeDescriptorContext context)
        {
            if (context != null && context.Instance != null)
            {
                return UITypeEditorEditStyle.Modal;
            }
            return base.GetEditStyle(context);
        }
        public override object EditValue(System.ComponentModel.ITypeDescriptorContext context, IServiceProvider provider, Object value)
        {
            IWindowsFormsEditorService svc = null;
            // Without a context, an instance and a provider, the method returns null rather than
            // the original value.
            if (context != null && context.Instance != null && provider != null)
            {
                // The next statement unboxes value with (Size)value, so value must be a boxed
                // Size; null or another type throws before the dialog opens.
                svc = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));

                // The dialog starts from the property's value, and only OK replaces it.
                using (PropertyFormEditor f = new PropertyFormEditor((Size)value))
                {
                    if (svc.ShowDialog(f) != DialogResult.OK)
                        return value;
                    DataSize = f.size;
                    return DataSize;
                }
            }
            return null;
        }
        /// <summary>
        /// Returning false keeps the grid from drawing a preview beside the value.
        /// </summary>
        public override bool GetPaintValueSupported(System.ComponentModel.ITypeDescriptorContext context)
        {
            return false;
        }
    }
}
