using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using IConfigurationGui;
using Xunit;

namespace LocalConfigurator.Tests
{
    /// <summary>
    /// Each fact runs its job by name in a child process. nameof ties the name to the method, so
    /// renaming a job without its fact fails to compile.
    /// </summary>
    public class LocalConfiguratorTests
    {
        [Fact] public void OpenBuildsTreeAndRootPage() { Child.Run(nameof(Jobs.OpenBuildsTreeAndRootPage)); }
        [Fact] public void SaveWritesTheEditedConfiguration() { Child.Run(nameof(Jobs.SaveWritesTheEditedConfiguration)); }
        [Fact] public void RecentFilesReopenAndPersist() { Child.Run(nameof(Jobs.RecentFilesReopenAndPersist)); }
        [Fact] public void GetFromDeviceLoadsTheDeviceConfiguration() { Child.Run(nameof(Jobs.GetFromDeviceLoadsTheDeviceConfiguration)); }
        [Fact] public void SendToDeviceAppliesTheConfiguration() { Child.Run(nameof(Jobs.SendToDeviceAppliesTheConfiguration)); }
        [Fact] public void VerifyAgentEnablesTheDeviceCommands() { Child.Run(nameof(Jobs.VerifyAgentEnablesTheDeviceCommands)); }
        [Fact] public void ExitInAutoSaveModeSaves() { Child.Run(nameof(Jobs.ExitInAutoSaveModeSaves)); }
        [Fact] public void PluginTreeEventsAddAndRemoveNodes() { Child.Run(nameof(Jobs.PluginTreeEventsAddAndRemoveNodes)); }
    }

    /// <summary>
    /// The jobs, run in the child process (see Child) through frmMain's own methods.
    /// </summary>
    public static class Jobs
    {
        const string Info = "<DEVICEINFO><PARAM TYPE=\"CONFIGURATION\" DeviceName=\"VIPER .NET\" KeyboardType=\"1\" DecoderType=\"2\" WLANType=\"2\" DLAGENTVERSION=\"1, 0, 0, 3\" /></DEVICEINFO>";

        static string Config(string ssid)
        {
            // Stripping the wrapper leaves only Info's PARAM element as the first child of
            // TERMINAL: "<DEVICEINFO><PARAM …/></DEVICEINFO>" becomes "<PARAM …/>". The ssid goes
            // in unescaped, so it must not hold quotes, "<" or "&". NOTE has no TYPE, and the tree
            // must still show only System and Network under the root.
            return "<TERMINAL>" + Info.Replace("DEVICEINFO", "X").Replace("<X>", "").Replace("</X>", "")
                + "<SYSTEM TYPE=\"NODE\" NAME=\"System\" IMAGE=\"system.png\"><DISPLAY TYPE=\"COMPONENT\" NAME=\"Display\">"
                + "<PARAM NAME=\"Backlight\" TYPE=\"INT\" VALUE=\"5\" /></DISPLAY></SYSTEM>"
                + "<NETWORK TYPE=\"NODE\" NAME=\"Network\" IMAGE=\"missing.png\"><WLAN TYPE=\"COMPONENT\" NAME=\"Wireless LAN\">"
                + "<PARAM NAME=\"SSID\" TYPE=\"STRING\" VALUE=\"" + ssid + "\" /></WLAN></NETWORK>"
                + "<NOTE>not a node</NOTE></TERMINAL>";
        }

        static string Write(string path, string xml)
        {
            // Returned as a full path because the recent-file list holds full paths, and the tests
            // compare it with these values.
            path = Path.GetFullPath(path);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, xml);
            return path;
        }

        static string DeviceFile(string name)
        {
            // Path.Combine throws when RAPI_DEVICE_DIR is unset, so the device jobs need it in the
            // environment.
            return Path.Combine(Environment.GetEnvironmentVariable("RAPI_DEVICE_DIR"), "Windows", "DLConfigManager", name);
        }

        static frmMain Start(params string[] switches)
        {
            // The method is private and static, so it is reached by reflection. Every switch is
            // parsed, one per call, before the form is built.
            MethodInfo parse = typeof(frmMain).GetMethod("ParseCmdLineParam", BindingFlags.NonPublic | BindingFlags.Static);
            foreach (string s in switches) parse.Invoke(null, new object[] { s });
            frmMain f = new frmMain();
            f.Show();
            // The condition never holds, so this always pumps the full 300 ms and lets the load
            // handlers run before any assertion.
            Pump(() => false, 300);
            return f;
        }

        static void Pump(Func<bool> done, int ms = 10000)
        {
            // Returns on success or timeout alike and never throws. The caller's next assertion
            // reports a wait that ran out.
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (!done() && DateTime.Now < end)
            {
                // The test thread owns the forms, so their messages and timers only run while it
                // pumps here.
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        static T Field<T>(frmMain f, string name)
        {
            // Private instance fields only. A wrong name makes GetField return null, and the
            // lookup fails with NullReferenceException.
            return (T)typeof(frmMain).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
        }

        static object Call(frmMain f, string name, params object[] args)
        {
            return typeof(frmMain).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(f, args);
        }

        static string Ssid(XmlDocument doc)
        {
            return doc.SelectSingleNode("//PARAM[@NAME='SSID']/@VALUE").Value;
        }

        static string SsidIn(string file)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(file);
            return Ssid(doc);
        }

        static void Edit(frmMain f, string ssid)
        {
            // Changes the document directly, then raises the modified handler as an edit in the
            // form would, so saving and auto-save see a pending change.
            Field<XmlDocument>(f, "_XDoc").SelectSingleNode("//PARAM[@NAME='SSID']/@VALUE").Value = ssid;
            Call(f, "Gui_EvCfgModified");
        }

        static string[] Recent(frmMain f)
        {
            // Recent-file entries are the File menu items whose Tag is a path string, most recent
            // first.
            return Field<MenuItem>(f, "menuItemFile").MenuItems.Cast<MenuItem>().Where(m => m.Tag is string).Select(m => (string)m.Tag).ToArray();
        }

        public static void OpenBuildsTreeAndRootPage()
        {
            string file = Write("a.xml", Config("Magacin"));
            frmMain f = Start("OPEN:" + file, "OFFLINE");
            TreeNode root = Field<TreeView>(f, "tvMain").Nodes[0];
            Assert.Equal(new[] { "System", "Network" }, root.Nodes.Cast<TreeNode>().Select(n => n.Text));
            Assert.Equal("Display", root.Nodes[0].Nodes[0].Text);
            Assert.Equal("Wireless LAN", root.Nodes[1].Nodes[0].Text);
            Assert.IsType<DLDeviceInfoUC>(Field<Panel>(f, "pnlMain").Controls[0]);
            Assert.StartsWith(" a.xml - ", f.Text);
            Assert.False(Field<MenuItem>(f, "menuItemActions").Visible);
            Assert.True(Field<MenuItem>(f, "menuItemSave").Enabled);
        }

        public static void SaveWritesTheEditedConfiguration()
        {
            string file = Write("a.xml", Config("Magacin"));
            frmMain f = Start("OPEN:" + file, "OFFLINE");
            Edit(f, "Novi");
            Assert.True((bool)Call(f, "SaveXML"));
            Assert.Equal("Novi", SsidIn(file));
            Assert.Equal("System", new XmlDocument { InnerXml = File.ReadAllText(file) }.SelectSingleNode("//SYSTEM/@NAME").Value);
            Assert.False(Field<bool>(f, "_ConfigurationModified"));
        }

        public static void RecentFilesReopenAndPersist()
        {
            string a = Write("a.xml", Config("A"));
            string b = Write("b.xml", Config("B"));
            frmMain f = Start("OPEN:" + a, "OFFLINE");
            Call(f, "DeserializeCfg", b, false);
            // Opening b puts it ahead of a.
            Assert.Equal(new[] { b, a }, Recent(f));
            Field<MenuItem>(f, "menuItemFile").MenuItems.Cast<MenuItem>().First(m => (m.Tag as string) == a).PerformClick();
            Assert.Equal("A", Ssid(Field<XmlDocument>(f, "_XDoc")));
            Assert.Equal(new[] { a, b }, Recent(f));
            // a malformed file leaves the configuration in memory as it was
            Call(f, "DeserializeCfg", Write("c.xml", "<TERMINAL"), false);
            Assert.Equal("A", Ssid(Field<XmlDocument>(f, "_XDoc")));
            f.Close();

            frmMain again = Start("OPEN:" + b);
            // The list survived the close. a was reopened last (a, b), then OPEN:b moved b ahead
            // again. c.xml failed to load and never entered the list.
            Assert.Equal(new[] { b, a }, Recent(again));
        }

        public static void GetFromDeviceLoadsTheDeviceConfiguration()
        {
            // Written before Start, so the agent check on start finds the device info.
            Write(DeviceFile("DeviceInfo.xml"), Info);
            Write(DeviceFile("Configuration.xml"), Config("Prodavnica"));
            frmMain f = Start("OPEN:" + Write("a.xml", Config("Magacin")));
            Pump(() => Field<bool>(f, "_RemoteAgentReady"));
            Assert.True(Field<MenuItem>(f, "mnuGetCfgFromDevice").Enabled);
            Call(f, "OpenRemoteXML");
            Assert.Equal("Prodavnica", Ssid(Field<XmlDocument>(f, "_XDoc")));
            Assert.Equal("Network", Field<TreeView>(f, "tvMain").Nodes[0].Nodes[1].Text);
            // A configuration from the device has no file behind it, so the name is empty and it
            // counts as modified until saved.
            Assert.Equal("", Field<string>(f, "__CurrentCfgFileName"));
            Assert.True(Field<bool>(f, "_ConfigurationModified"));
        }

        public static void SendToDeviceAppliesTheConfiguration()
        {
            Write(DeviceFile("DeviceInfo.xml"), Info);
            frmMain f = Start("OPEN:" + Write("a.xml", Config("Magacin")));
            Pump(() => Field<bool>(f, "_RemoteAgentReady"));
            Edit(f, "Poslato");
            Call(f, "SetRemoteXML");
            Assert.Equal("Poslato", SsidIn(DeviceFile("Configuration.xml")));
            Assert.False(File.Exists(Path.Combine(Environment.GetEnvironmentVariable("RAPI_DEVICE_DIR"), "Temp", "Configuration.xml")));
        }

        public static void VerifyAgentEnablesTheDeviceCommands()
        {
            frmMain f = Start("OPEN:" + Write("a.xml", Config("Magacin")));
            // There is no DeviceInfo.xml yet. The connection comes up but the agent is not ready,
            // so only verifying is offered.
            Pump(() => Field<bool>(f, "_ASConnected"));
            Assert.False(Field<bool>(f, "_RemoteAgentReady"));
            Assert.False(Field<MenuItem>(f, "mnuGetCfgFromDevice").Enabled);
            Assert.True(Field<MenuItem>(f, "menuItemVerifyDeviceAgent").Enabled);

            // Written after connecting, so only the verify click can pick it up.
            Write(DeviceFile("DeviceInfo.xml"), Info);
            Call(f, "menuItemVerifyDeviceAgent_Click", null, EventArgs.Empty);
            Assert.True(Field<MenuItem>(f, "mnuGetCfgFromDevice").Enabled);
            Assert.True(Field<MenuItem>(f, "mnuSendCfgToDevice").Enabled);
            Assert.StartsWith("VIPER .NET Alphanumeric", Field<StatusBar>(f, "sbMain").Panels[0].Text);
        }

        public static void ExitInAutoSaveModeSaves()
        {
            string file = Write("a.xml", Config("Magacin"));
            frmMain f = Start("OPEN:" + file, "EDITONLY", "AUTOSAVE", "OFFLINE");
            Assert.False(Field<MenuItem>(f, "menuItemOpen").Visible);
            Edit(f, "Izlaz");
            f.Close();
            // Disposed shows the close went through with no prompt cancelling it.
            Assert.True(f.IsDisposed);
            Assert.Equal("Izlaz", SsidIn(file));
        }

        public static void PluginTreeEventsAddAndRemoveNodes()
        {
            frmMain f = Start("OPEN:" + Write("a.xml", Config("Magacin")), "OFFLINE");
            TreeEvent ev = Field<TreeEvent>(f, "_TreeEvent");
            TreeNode parent = Field<TreeView>(f, "tvMain").Nodes[0].Nodes[1];
            TreeNode node = new TreeNode("Host");
            // Raised from another thread, as a plugin would.
            OffUiThread(() => ev(parent, node, null, TreeAction.Add));
            Assert.Same(parent, node.Parent);
            Assert.NotNull(node.TreeView);
            OffUiThread(() => ev(parent, node, null, TreeAction.TreeAction_Delete));
            Assert.Null(node.Parent);
            // After the delete, Network holds only its Wireless LAN node again.
            Assert.Single(parent.Nodes.Cast<TreeNode>());
        }

        /// <summary>
        /// The UI thread keeps pumping while the worker runs, so a call the handler marshals back
        /// to it can complete; a plain Join would block that. An exception on the worker is
        /// unhandled and ends the process.
        /// </summary>
        static void OffUiThread(Action action)
        {
            Thread t = new Thread(() => action());
            t.Start();
            while (t.IsAlive)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }
    }
}
