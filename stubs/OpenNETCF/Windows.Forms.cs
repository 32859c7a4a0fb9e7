// Stand-in for OpenNETCF.Windows.Forms (Compact Framework forms extras): SendKeys. On the device the keys are posted
// to the input queue, so they reach the control that has the focus once the current handler returns (after a dialog
// closes, the one that had it in the form under it). Here they are posted to the UI thread's message loop; from there
// "{ENTER}", the key the programs send, goes to that control as its key messages, through the same pre-processing and
// WndProc a typed key takes (Mono's own SendKeys needs a window manager's active window, which Xvfb has not); other
// keys are handed on to System.Windows.Forms.SendKeys.
using System;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace OpenNETCF.Windows.Forms
{
    public static partial class SendKeys
    {
        const int WM_KEYDOWN = 0x100, WM_KEYUP = 0x101, WM_CHAR = 0x102;

        public static void Send(string keys)
        {
            SynchronizationContext ui = SynchronizationContext.Current ?? new WindowsFormsSynchronizationContext();
            ui.Post(delegate
            {
                Control fokus = Form.ActiveForm ?? (Application.OpenForms.Count > 0 ? Application.OpenForms[Application.OpenForms.Count - 1] : null);
                while (fokus is ContainerControl && ((ContainerControl)fokus).ActiveControl != null)
                    fokus = ((ContainerControl)fokus).ActiveControl;
                if (keys != "{ENTER}" || fokus == null)
                {
                    System.Windows.Forms.SendKeys.Send(keys);
                    return;
                }
                fokus.Focus();
                MethodInfo wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance);
                foreach (int vrsta in new[] { WM_KEYDOWN, WM_CHAR, WM_KEYUP })
                {
                    Message poruka = Message.Create(fokus.Handle, vrsta, (IntPtr)Keys.Enter, IntPtr.Zero);
                    if (!fokus.PreProcessMessage(ref poruka))
                        wndProc.Invoke(fokus, new object[] { poruka });
                }
            }, null);
        }
    }
}
