/*
 * Routes configuration-tree requests for a hosts container node or a HOST node to one lazily built
 * page object, and passes that page's modified event on to its own listeners. The host's tree,
 * notify and add-configuration callbacks are kept here, so the page gets them whether they arrive
 * before or after it exists. The kind of page is fixed by the first node seen.
 */
using System.Collections;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using System.Xml;

internal class SharedValues
{
    // Fields
    internal static Hashtable entries;
}

namespace HostsGui
{
    public enum KM_PageMode
    {
        Phisical,
        Virtual,
        VirtualOneShot
    }

    /// <summary>
    /// The plug-in's entry class, which LocalConfigurator loads by name and calls by reflection:
    /// the hosts container node gets a HostsView, a HOST node a HostView.
    /// </summary>
    public class HostsGui
    {
        public event IConfigurationGui.CfgModifiedEvH EvCfgModified;

        private IConfigurationGui.TreeEvent _TreeEvent;
        private IConfigurationGui.NotifyEvent _NotifyEvent;
        private IConfigurationGui.AddConfigurationEvent _AddConfigurationEvent;
        /// <summary>
        /// Built on the first View call and reused for every later node, so one HostsGui instance
        /// serves only one kind of page.
        /// </summary>
        private IConfigurationGui.IConfigurationGui _View;
        private ResourceManager _RmI = new ResourceManager("HostsGui.HostsGui", typeof(HostsGui).Assembly);

        public HostsGui()
        {
        }

        /// <summary>
        /// The page of the node, made once and handed the host's events.
        /// </summary>
        private IConfigurationGui.IConfigurationGui View(TreeNode Tree, XmlNode Node)
        {
            if (_View == null)
            {
                // The node name picks the page: HOST gets a HostView, and any other node, such as
                // the container, gets a HostsView.
                if (Node.Name == "HOST")
                    _View = new HostView(Tree, Node);
                else
                    _View = new HostsView(Tree, Node);
                // Subscribed only when the page is created, so the handler is never attached
                // twice.
                _View.EvCfgModified += new IConfigurationGui.CfgModifiedEvH(View_EvCfgModified);
            }
            // Sent again on every call so the page always holds the latest callbacks, including
            // any that were reset to null.
            _View.SetTreeEvent(_TreeEvent);
            _View.SetNotifyEvent(_NotifyEvent);
            _View.SetAddConfigurationEvent(_AddConfigurationEvent);
            return _View;
        }

        private void View_EvCfgModified()
        {
            // The null check skips raising the event when no listener is attached.
            if (EvCfgModified != null) EvCfgModified();
        }

        public TreeNode GetTree(TreeNode Tree, XmlNode Node)
        {
            return View(Tree, Node).GetTree(Tree, Node);
        }

        public Image GetTreeImage(TreeNode Tree, XmlNode Node)
        {
            // The image comes from the embedded resources, keyed Host for a HOST node and Hosts
            // otherwise; the cast assumes the stored object is an Image.
            return (Image)_RmI.GetObject(Node.Name == "HOST" ? "Host" : "Hosts");
        }

        public Control GetView(TreeNode Tree, XmlNode Node, XmlNode CompareXml)
        {
            return View(Tree, Node).GetView(Tree, Node, CompareXml);
        }

        public ContextMenu GetContextMenu(TreeNode Tree, XmlNode Node)
        {
            return View(Tree, Node).GetContextMenu(Tree, Node);
        }

        public ToolBar GetToolBar(TreeNode Tree, XmlNode Node)
        {
            return View(Tree, Node).GetToolBar(Tree, Node);
        }

        public void SetAddConfigurationEvent(IConfigurationGui.AddConfigurationEvent e)
        {
            _AddConfigurationEvent = e;
            // If the page already exists, it gets the callback now; otherwise View hands it over
            // when the page is built.
            if (_View != null) _View.SetAddConfigurationEvent(e);
        }

        public void SetTreeEvent(IConfigurationGui.TreeEvent e)
        {
            _TreeEvent = e;
            if (_View != null) _View.SetTreeEvent(e);
        }

        public void SetNotifyEvent(IConfigurationGui.NotifyEvent e)
        {
            _NotifyEvent = e;
            if (_View != null) _View.SetNotifyEvent(e);
        }
    }
}
