// Stand-in for the configurator's utility library DLUtilityLibrary: the XML attribute and CDATA
// helpers (real XML work on the node given), the exception log and the code-to-name lookups of
// the device info. Only the members that LocalConfigurator and HostsGui call.
using System;
using System.Collections.Generic;
using System.Xml;

namespace DLUtilityLibrary
{
	/// <summary>
	/// Attribute and CDATA access on configuration nodes.
	/// </summary>
	public static partial class DLXML
	{
		/// <summary>
		/// The attribute's value, or def when the node has no such attribute (text and comment
		/// nodes have none).
		/// </summary>
		public static string GetNodeAttr(XmlNode node, string attr, string def)
		{
			if (node == null || node.Attributes == null) return def;
			XmlAttribute a = node.Attributes[attr];
			return a == null ? def : a.Value;
		}

		/// <summary>
		/// The attribute of the first child element named sub, or def.
		/// </summary>
		public static string GetSubNodeAttr(XmlNode node, string sub, string attr, string def)
		{
			return GetNodeAttr(SubNode(node, sub, false), attr, def);
		}

		/// <summary>
		/// Sets the attribute, creating it when absent.
		/// </summary>
		public static void SetNodeAttr(XmlNode node, string attr, string val)
		{
			XmlAttribute a = node.Attributes[attr];
			if (a == null)
			{
				a = node.OwnerDocument.CreateAttribute(attr);
				node.Attributes.Append(a);
			}
			a.Value = val;
		}

		/// <summary>
		/// Sets the attribute of the child element named sub, creating the child when absent.
		/// </summary>
		public static void SetSubNodeAttr(XmlNode node, string sub, string attr, string val)
		{
			SetNodeAttr(SubNode(node, sub, true), attr, val);
		}

		/// <summary>
		/// Writes text as the only CDATA section of the child element named sub (created when
		/// absent).
		/// </summary>
		public static void SetNodeCData(ref XmlNode node, string sub, string text)
		{
			XmlNode child = SubNode(node, sub, true);
			child.RemoveAll();
			child.AppendChild(node.OwnerDocument.CreateCDataSection(text));
		}

		/// <summary>
		/// The CDATA text of the child element named sub; "" when there is none.
		/// </summary>
		public static string GetNodeCDataString(XmlNode node, string sub)
		{
			XmlNode child = SubNode(node, sub, false);
			if (child == null) return "";
			foreach (XmlNode n in child.ChildNodes)
			{
				if (n.NodeType == XmlNodeType.CDATA) return n.Value;
			}
			return child.InnerText;
		}

		private static XmlNode SubNode(XmlNode node, string sub, bool create)
		{
			if (node == null) return null;
			foreach (XmlNode n in node.ChildNodes)
			{
				if (n.NodeType == XmlNodeType.Element && n.Name == sub) return n;
			}
			if (!create) return null;
			return node.AppendChild(node.OwnerDocument.CreateElement(sub));
		}
	}

	/// <summary>
	/// Exception log: written to the standard error output.
	/// </summary>
	public static partial class Trace
	{
		public static void DumpException(Exception ex)
		{
			Console.Error.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + ex);
		}
	}

	/// <summary>
	/// Keyboard code of a device info file to its name; an unknown code is shown as it is.
	/// </summary>
	public static partial class KeyboardType
	{
		private static readonly Dictionary<string, string> Names = new Dictionary<string, string>
		{
			{ "0", "Numeric" }, { "1", "Alphanumeric" }, { "2", "Function keys" }
		};

		public static string GetID(string deviceName, string keyboardType)
		{
			return Lookup.Name(Names, keyboardType);
		}
	}

	/// <summary>
	/// Decoder (scan engine) code to its name.
	/// </summary>
	public static partial class Decoder
	{
		private static readonly Dictionary<string, string> Names = new Dictionary<string, string>
		{
			{ "0", "No decoder" }, { "1", "Laser" }, { "2", "Imager" }
		};

		public static string GetID(string decoderType)
		{
			return Lookup.Name(Names, decoderType);
		}
	}

	/// <summary>
	/// Wireless LAN code to its name.
	/// </summary>
	public static partial class WLAN
	{
		private static readonly Dictionary<string, string> Names = new Dictionary<string, string>
		{
			{ "0", "No WLAN" }, { "1", "802.11b" }, { "2", "802.11b/g" }
		};

		public static string GetID(string wlanType)
		{
			return Lookup.Name(Names, wlanType);
		}
	}

	/// <summary>
	/// Terminal type and keyboard code to the device id the key-mapper pages use.
	/// </summary>
	public static partial class TermKbdType
	{
		public static string GetDeviceID(string deviceType, string keyboard)
		{
			return deviceType.Trim() + "#" + keyboard.Trim();
		}
	}

	internal static class Lookup
	{
		internal static string Name(Dictionary<string, string> names, string code)
		{
			string name;
			code = code.Trim();
			return names.TryGetValue(code, out name) ? name : code;
		}
	}
}
