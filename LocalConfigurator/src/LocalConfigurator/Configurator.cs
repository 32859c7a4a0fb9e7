using System;

namespace LocalConfigurator
{
	/// <summary>
	/// Configuration service class, Allow to see a Configuration Node Device Configuration Relation
	/// and dynamically create the gui requierd for displaying and editing
	/// </summary>
	public class Configurator : IService
	{
		private ConfiguratorEngine _ConfiguratorEngine;

		//----------------------------------------
		//	Public available method
		//----------------------------------------
		public IEngine GetEngine()
		{
			return null;
		}

		/// <summary>
		/// Only terminal and configuration nodes get an editor; any other tree type returns null,
		/// so callers must handle a missing GUI.
		/// </summary>
		public IGui GetGui(TreeObj Node)
		{
			switch(Node.Type)
			{
				case TreeType.Terminal     : 
					return new TerminalGui(this);
				case TreeType.ConfigurationNode :          
					// The node's GuiClassName picks which editor module is loaded, so the cast
					// assumes ConfigurationNode types are always ConfigurationNodeObj.
					return new ConfiguratorNodeGui(this,((ConfigurationNodeObj)Node).GuiClassName);
				default : 
					return null;
			}	
		}

		public Configurator()
		{
			// The engine is created once per service and holds a back reference to it.
			_ConfiguratorEngine = new ConfiguratorEngine(this);
		}

		public string GetConfiguration()
		{
			return null;
		}

	}
}
