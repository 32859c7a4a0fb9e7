// Stand-in for OpenNETCF.Net.NetworkInformation (Compact Framework networking): Ping, handing on to
// System.Net.NetworkInformation.Ping, which does the work on the desktop.
namespace OpenNETCF.Net.NetworkInformation
{
    public partial class Ping
    {
        public PingReply Send(string hostNameOrAddress)
        {
            using (System.Net.NetworkInformation.Ping ping = new System.Net.NetworkInformation.Ping())
            {
                return new PingReply(ping.Send(hostNameOrAddress));
            }
        }
    }

    public partial class PingReply
    {
        private readonly System.Net.NetworkInformation.PingReply reply;

        internal PingReply(System.Net.NetworkInformation.PingReply reply)
        {
            this.reply = reply;
        }

        public System.Net.NetworkInformation.IPStatus Status { get { return reply.Status; } }
    }
}
