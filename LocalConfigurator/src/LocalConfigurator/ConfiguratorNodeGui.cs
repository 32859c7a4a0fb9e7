using System;
using System.Windows.Forms;
using System.Drawing;
using System.Reflection;
using System.Configuration;
using System.Resources;
using System.Xml;

namespace LocalConfigurator
{
	/// <summary>
	/// Wraps an editor module loaded at run time and forwards every call to it by reflection.
	/// </summary>
	public class ConfiguratorNodeGui: IGui
	{
		private Configurator _ConfiguratorService;
		private IConfigurationGui.TreeEvent _TreeEvent;
		private IConfigurationGui.NotifyEvent _NotifyEvent;
		private ResourceManager	_Rm;

		//	dynamically loaded Gui object information
		private string			_Gui;
		private Assembly		_Ass;
		private Type			_Typ;
		private object			_Obj;

		// dynamically loaded Gui object methods
		private MethodInfo		GetViewI;
		private MethodInfo		SetAddConfigurationEventI;
		private MethodInfo		GetTreeI;
		private MethodInfo		GetTreeImageI;
		private MethodInfo		GetContextMenuI;
		private MethodInfo		GetToolBarI;
		private MethodInfo		SetTreeEventI;
		private MethodInfo		SetNotifyEventI;

		private EventInfo		EvConfigurationChangedI;
		private IConfigurationGui.AddConfigurationEvent	_AddConfigurationEvent;
		private IConfigurationGui.CfgModifiedEvH		_CfgModified;

		//-------------------------------------
		// Local event process
		//-------------------------------------
		public event CfgModifiedEvH EvCfgModified;		

		
		//-------------------------------
		// Constructore
		//-------------------------------
		public ConfiguratorNodeGui(Configurator Service,string Gui)
		{
			// Delegates are kept in fields so the same instances are passed to the module on every
			// call.
			_AddConfigurationEvent=new IConfigurationGui.AddConfigurationEvent(OnAddConfiguration);
			_CfgModified=new IConfigurationGui.CfgModifiedEvH(OnCfgModified);

			// Looks up the "Configurator.Configurator" resources in this assembly.
			_Rm = new System.Resources.ResourceManager("Configurator.Configurator",this.GetType().Assembly);
			_ConfiguratorService=Service;
			_Gui=Gui;
			
			// loaded dynamically the Gui object from the name in parameter
			// and setup all the object info (Assembly, Type, Object)
			// and all the method.

			// Read the Path to the gui DLL in the application configuration file
			string key=ConfigurationSettings.AppSettings[Gui];

			// Setup the complete filename for the DLL
			string guiFileName = string.Concat(System.IO.Path.Combine(Application.StartupPath, key));
			
			// load the DLL assembly
			_Ass=Assembly.LoadFrom(guiFileName);

			// Get the class type njame updated DLL
			_Typ=_Ass.GetType(Gui+"."+Gui);
			
			// Crate an instance of the updated class
			_Obj=Activator.CreateInstance(_Typ);

			//---------------------------
			// Get class Methods
			//---------------------------
			GetViewI				=_Typ.GetMethod("GetView");
			// GetMethod returns null for a missing method, and the failure shows only when that
			// method is called later.
			GetTreeI				=_Typ.GetMethod("GetTree");
			GetTreeImageI			=_Typ.GetMethod("GetTreeImage");
			SetAddConfigurationEventI=_Typ.GetMethod("SetAddConfigurationEvent");
			GetContextMenuI			=_Typ.GetMethod("GetContextMenu");
			GetToolBarI				=_Typ.GetMethod("GetToolBar");
			SetTreeEventI			=_Typ.GetMethod("SetTreeEvent");
			SetNotifyEventI			=_Typ.GetMethod("SetNotifyEvent");

				
			//-----------------------
			// Get Class Events
			//-----------------------
			EvConfigurationChangedI=_Typ.GetEvent("EvCfgModified");
			// This replaces the delegate made earlier with an equal one. The module must expose an
			// EvCfgModified event or construction fails here.
			_CfgModified=new IConfigurationGui.CfgModifiedEvH(OnCfgModified);
			EvConfigurationChangedI.AddEventHandler(_Obj,_CfgModified);

		}

		public TreeNode GetTree(TreeNode Node)
		{

			// Assign local callback function for add configuration event
			object[] ParamSetAddConfigurationEvent=new object[]{_AddConfigurationEvent};
			// The add-configuration callback is passed again before each call, because the module
			// may call it while building the tree.
			SetAddConfigurationEventI.Invoke(_Obj,ParamSetAddConfigurationEvent);

			// call the dynamically loaded Gui object method for getting the tree
			object[] ParamGetTree=new object[]{Node,((ConfigurationNodeObj)Node.Tag).Node};
			object RetObj=GetTreeI.Invoke(_Obj,ParamGetTree);
			return (TreeNode)RetObj;
		}

		public System.Drawing.Image GetTreeImage(TreeNode Node)
		{

			// call the dynamically loaded Gui object method for getting the tree images
			object[] ParamGetTreeImage=new object[]{Node,((ConfigurationNodeObj)Node.Tag).Node};
			object RetObj=GetTreeImageI.Invoke(_Obj,ParamGetTreeImage);
			return (System.Drawing.Image)RetObj;
		}

		public Control GetView(TreeNode Node)
		{
			// Assign local callback function for add configuration event
			object[] ParamSetAddConfigurationEvent=new object[]{_AddConfigurationEvent};
			SetAddConfigurationEventI.Invoke(_Obj,ParamSetAddConfigurationEvent);

			// call the dynamically loaded Gui object method for getting the gui
			object[] ParamGetView=new object[]{Node,((ConfigurationNodeObj)Node.Tag).Node,((ConfigurationNodeObj)Node.Tag).CompareNode};
			object RetObj=GetViewI.Invoke(_Obj,ParamGetView);
			return (Control)RetObj;
		}

		public ContextMenu GetContextMenu(TreeNode Node)
		{
			// Assign local callback function for add configuration event
			object[] ParamSetAddConfigurationEvent=new object[]{_AddConfigurationEvent};
			SetAddConfigurationEventI.Invoke(_Obj,ParamSetAddConfigurationEvent);

			// call the dynamically loaded Gui object method for getting the context menu
			object[] ParamGetContextMenu=new object[]{Node,((ConfigurationNodeObj)Node.Tag).Node};
			object RetObj=GetContextMenuI.Invoke(_Obj,ParamGetContextMenu);
			return (ContextMenu)RetObj;
		}

		public ToolBar GetToolBar(TreeNode Node)
		{
			// Assign local callback function for add configuratin event
			object[] ParamSetAddConfigurationEvent=new object[]{_AddConfigurationEvent};
			SetAddConfigurationEventI.Invoke(_Obj,ParamSetAddConfigurationEvent);

			// call the dynamically loaded Gui object method for getting the toolbar
			object[] ParamGetToolBar=new object[]{Node,((ConfigurationNodeObj)Node.Tag).Node};
			object RetObj=GetToolBarI.Invoke(_Obj,ParamGetToolBar);
			return (ToolBar)RetObj;
		}

		public void SetTreeEvent(IConfigurationGui.TreeEvent e)
		{
			_TreeEvent=e;
			// call the dynamically loaded Gui object method passing the event as a parameter

			object[] ParamSetTreeEvent=new object[]{_TreeEvent};
			SetTreeEventI.Invoke(_Obj,ParamSetTreeEvent);
		}

		public void SetNotifyEvent(IConfigurationGui.NotifyEvent e)
		{
			_NotifyEvent=e;
			// call the dynamically loaded Gui object method passing the event as a parameter

			object[] ParamSetNotifyEvent=new object[]{_NotifyEvent};
			SetNotifyEventI.Invoke(_Obj,ParamSetNotifyEvent);
		}


		private void OnAddConfiguration(TreeNode parent,XmlNode Configuration)
		{
			// Nodes added by the module get their XML through Tag and reuse this module's GUI
			// class name.
			ConfigurationNodeObj cfgnode=new ConfigurationNodeObj(_ConfiguratorService,Configuration);
			cfgnode.GuiClassName=_Gui;
			parent.Tag=cfgnode;
		}

		private void OnCfgModified()
		{
			// Throws if nothing subscribed to EvCfgModified.
			EvCfgModified();
		}
	}

}
