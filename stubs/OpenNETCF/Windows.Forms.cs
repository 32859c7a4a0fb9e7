// Stand-in for OpenNETCF.Windows.Forms (Compact Framework forms extras): SendKeys, handing on to
// System.Windows.Forms.SendKeys, which does the same work on the desktop.
namespace OpenNETCF.Windows.Forms
{
    public static partial class SendKeys
    {
        public static void Send(string keys)
        {
            System.Windows.Forms.SendKeys.Send(keys);
        }
    }
}
