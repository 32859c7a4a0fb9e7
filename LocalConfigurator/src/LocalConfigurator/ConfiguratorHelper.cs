using System;
using System.Windows.Forms;
using System.Xml;
using System.IO;
using System.Xml.Xsl;
using System.Xml.XPath;
using DLUtilityLibrary;

namespace LocalConfigurator
{
	public class ConfiguratorHelper
	{
		private XmlDocument _Doc;
		private	Configurator _ConfigurationService;
		private ImageList _ImageList;

		//	temporary files used for XSLT transform
		private string		XML_TEMP_RAW_FILE;
		private string		XML_TEMP_LOCAL_FILE;

		//	input and output XML to mobile XML form XSLT
		private readonly string  XSL_IN_FILE = Application.StartupPath + "\\XSLT\\MD_In_Images.xsl";
		private readonly string  XSL_OUT_FILE = Application.StartupPath + "\\XSLT\\MD_Out_Images.xsl";

		public ConfiguratorHelper(IService Service,XmlDocument Doc,ImageList image)
		{
			// Each helper gets its own pair of temporary files, so two helpers never overwrite
			// each other's transform input or output.
			XML_TEMP_RAW_FILE = System.IO.Path.GetTempFileName();
			XML_TEMP_LOCAL_FILE = System.IO.Path.GetTempFileName();
			_Doc = Doc;
			_ConfigurationService = (Configurator)Service;
			_ImageList = image;

		
		}

		/// <summary> Apply the relation to the document</summary>
		/// <param name="Relations"> XML Document for relations</param>
		public bool ProcessRelations(string Relations)
		{
			//	Prepare the Relation document
			XmlDocument RelDoc = new XmlDocument();
			// With no resolver, external entities and DTDs in the relations text are not fetched.
			RelDoc.XmlResolver = null;
			RelDoc.LoadXml(Relations);

			//	find components/parameters in the document that match object in the relations
			foreach(XmlNode UNode in RelDoc.ChildNodes)
			{
				// Each child of a relation node is one condition; the component and parameter
				// lookups are repeated for every condition.
				foreach (XmlNode ONode in UNode.ChildNodes)	
				{
					// Attribute values are joined straight into an XPath, so names holding XPath
					// syntax change the query; a missing match gives null and the next lookup
					// throws.
					XmlNode SourceComponent=_Doc.SelectSingleNode("descendant::"+UNode.Attributes["SourceComponent"].Value.ToString());
					XmlNode SourceParameter=SourceComponent.SelectSingleNode("descendant::"+UNode.Attributes["SourceParameter"].Value.ToString());

					XmlNode DestinationComponent=_Doc.SelectSingleNode("descendant::"+UNode.Attributes["DestinationComponent"].Value.ToString());
					XmlNode DestinationParameter=DestinationComponent.SelectSingleNode("descendant::"+UNode.Attributes["DestinationParameter"].Value.ToString());

					// get input parameter value

					string SourceValue=SourceParameter.Attributes.GetNamedItem(ONode.Attributes["SourceAttributeName"].Value.ToString()).Value;
						
					// A condition fires only on an exact, case-sensitive string match of the
					// source attribute.
					if (SourceValue ==ONode.Attributes["SourceAttributeValue"].Value.ToString())
					{
						// relations apply, calculate change
						foreach (XmlNode INode in ONode.ChildNodes)
						{
							XmlNode DestinationObject=DestinationParameter.SelectSingleNode("descendant::"+INode.Attributes["AttributeXPath"].Value.ToString());
							
							// Every child of a matching condition overwrites one existing
							// attribute; if the attribute is absent GetNamedItem returns null and
							// this throws.
							DestinationObject.Attributes.GetNamedItem(INode.Attributes["AttributeName"].Value.ToString()).Value=INode.Attributes["AttributeValue"].Value.ToString();
						}
					}
				}
			}
			return true;
		}
		

		//----------------------------------------
		//	Public available method
		//----------------------------------------

		public TreeNode BuildTree(string Configuration, TreeNode Node)
		{
			Node.Nodes.Clear();
			// Loading replaces the shared document, so node objects made by earlier builds still
			// point at the old document.
			_Doc.LoadXml(Configuration);
			XML2TreeView(_Doc.DocumentElement,Node);
			// Only the top three levels are expanded; deeper levels stay collapsed.
			Node.Expand();
			foreach (TreeNode CNode in Node.Nodes)
			{
				CNode.Expand();
				foreach (TreeNode PNode in CNode.Nodes)
				{
					PNode.Expand();
				}
			}
			return Node;
		}

		public void CompareTree(TreeNode Node,XmlNode CompareXml,bool Active)
		{
			int i=0;
			ConfigurationNodeObj CNode;
			for (i=0;i<Node.Nodes.Count;i++)
			{
				CNode=Node.Nodes[i] as ConfigurationNodeObj;
				if (CNode!=null)
				{
					// Every configuration node below gets the same comparison XML, or has it
					// cleared when Active is false.
					if (Active)	CNode.CompareNode=CompareXml; else CNode.CompareNode=null;

					// Recursion only passes through configuration nodes; children of other node
					// kinds are not visited.
					if (Node.Nodes[i].Nodes.Count>0) CompareTree(Node.Nodes[i],CompareXml,Active);
				}
			}
		}

		private void XML2TreeView(XmlNode XMLParam,TreeNode parentNode)
		{
			string Custom=null;
			ConfigurationNodeObj CfgNode;

			for (int lp=0;lp<XMLParam.ChildNodes.Count;lp++)
			{
				// build tree nodes and image lists

				string Typ=DLXML.GetNodeAttr(XMLParam.ChildNodes[lp],"TYPE","");
				// Only NODE and COMPONENT children become tree nodes; other children and their
				// subtrees are skipped.
				if (Typ=="NODE" || Typ=="COMPONENT")
				{
					XmlNode ChildNode=XMLParam.ChildNodes[lp];

					Custom=null;

					//	Get the node object to be used in the treeview
					CfgNode=new ConfigurationNodeObj(_ConfigurationService,ChildNode);
					
					//	check if the node has is CUSTOM attribute with the Gui class name
					try
					{
						// A missing CUSTOM attribute makes GetNamedItem return null and the Value
						// access throw, which leaves Custom null and selects the standard GUI.
						Custom=ChildNode.Attributes.GetNamedItem("CUSTOM").Value;
					}
					catch {} ;

					// if the node does not need CUSTOM gui, create it
					if (Custom==null)
					{
						CfgNode.GuiClassName="StandardGui";
						CfgNode.Tag=CfgNode;

						// setup an Image List for the tree, if there is not image use the "OTHER" one and 
						// if the OTHER does not exist fail

						System.Drawing.Image image;
						try
						{
							// Missing or unreadable images fall back to the "other" file; if that
							// also fails the whole build stops with an exception.
							image = System.Drawing.Image.FromFile(Path.Combine(Application.StartupPath, "IMAGES", DLXML.GetNodeAttr(ChildNode,"IMAGE","")));
						}
						catch
						{
							try
							{
								image = System.Drawing.Image.FromFile(Path.Combine(Application.StartupPath, "IMAGES", "other"));
							}
							catch
							{
								throw( new Exception());
							}
						}
						
						// The index is read before Add, so it equals the position the new image
						// gets. Images are appended on every build, so the list grows with each
						// rebuild.
						CfgNode.ImageIndex=_ImageList.Images.Count;
						CfgNode.SelectedImageIndex=CfgNode.ImageIndex;
						_ImageList.Images.Add(image);

						// Add Here the node to the tree
						parentNode.Nodes.Add(CfgNode);

						if ((Typ=="NODE" || Typ=="COMPONENT"))
						{
							XML2TreeView(ChildNode,CfgNode);
						}
					}
					else
					{
						// Custom Gui, will paint at least one Gui object in the tree
						ConfiguratorNodeGui cfg=new ConfiguratorNodeGui(_ConfigurationService,Custom);
						// A custom GUI node is not recursed into here; the module builds its own
						// subtree in GetTree.
						CfgNode.GuiClassName=Custom;
						CfgNode.Tag=CfgNode;

						// Set the tree node from the Custom Gui class
						cfg.GetTree(CfgNode);
						
						// Set the tree node iamges from the Custom Gui class
						BuildTreeImage(cfg,CfgNode);

						// Add Here the node to the tree
						parentNode.Nodes.Add(CfgNode);
					}
				}
			}

		}

		public string XmlRawToMobile(string InXml)
		{
			XmlDocument XmlDoc=new XmlDocument();
			XmlDoc.XmlResolver=null;
			XmlDoc.LoadXml(InXml);
			// XslTransform works from files here, so the document passes through the temp files;
			// they are deleted afterwards but left behind if the transform throws.
			XmlDoc.Save(XML_TEMP_RAW_FILE);

			XslTransform Trans=new XslTransform();

			Trans.Load(XSL_IN_FILE);
			Trans.Transform(XML_TEMP_RAW_FILE, XML_TEMP_LOCAL_FILE, null);
			XmlDoc.Load(XML_TEMP_LOCAL_FILE);
			File.Delete(XML_TEMP_RAW_FILE);
			File.Delete(XML_TEMP_LOCAL_FILE);
			return XmlDoc.OuterXml;
		}

		public string XmlMobileToRaw(string InXml)
		{
			XmlDocument XmlDoc=new XmlDocument();
			XmlDoc.XmlResolver=null;
			XmlDoc.LoadXml(InXml);
			// Same flow as XmlRawToMobile with the files swapped: input goes to the local file and
			// the result comes back through the raw file.
			XmlDoc.Save(XML_TEMP_LOCAL_FILE);
			XslTransform Trans=new XslTransform();
			Trans.Load(XSL_OUT_FILE);
			Trans.Transform(XML_TEMP_LOCAL_FILE, XML_TEMP_RAW_FILE, null);
			XmlDoc.Load(XML_TEMP_RAW_FILE);
			File.Delete(XML_TEMP_RAW_FILE);
			File.Delete(XML_TEMP_LOCAL_FILE);
			return XmlDoc.OuterXml;
		}

		//-------------------------------------------------------------------
		//	Build the tree image images for Custom Gui configuratin TreeNode 
		//-------------------------------------------------------------------
		private void BuildTreeImage(ConfiguratorNodeGui cfg,TreeNode Node)
		{
			
			System.Drawing.Image img;
			img=cfg.GetTreeImage(Node);
			// Each image index is taken from the list count just before Add, so nodes and images
			// stay aligned.
			Node.ImageIndex=_ImageList.Images.Count;
			Node.SelectedImageIndex=Node.ImageIndex;
			_ImageList.Images.Add(img);


			for (int i=0;i<Node.Nodes.Count;i++)
			{		
				// if the node has child then check if one of them has custom gui,
				// else just get the node image.
				if (Node.Nodes[i].Nodes.Count>0) 
				{
					BuildTreeImage(cfg,Node.Nodes[i]);
				}
				else
				{
					img=cfg.GetTreeImage(Node.Nodes[i]);
					Node.Nodes[i].ImageIndex=_ImageList.Images.Count;
					Node.Nodes[i].SelectedImageIndex=Node.Nodes[i].ImageIndex;
					_ImageList.Images.Add(img);
				}
			}
		}
	}
}
