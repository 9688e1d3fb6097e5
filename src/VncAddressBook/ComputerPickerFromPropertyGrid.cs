using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace VncAddressBook
{
    /// <summary>
    /// Opens the network computer picker from the "..." button of VNC_Server in the Expert tab.
    /// </summary>
    public class ComputerPickerFromPropertyGrid : UITypeEditor
    {
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            IWindowsFormsEditorService edSvc = provider == null ? null : (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));

            if (edSvc != null)
            {
                CompPicker cp = new CompPicker();
                // Cancel, or a closed picker, keeps the old value.
                if (edSvc.ShowDialog(cp) == DialogResult.OK)
                    return cp.SelectedComputerName;
            }
            return value;
        }
    }
}
