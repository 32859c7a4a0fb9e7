/*
 * Built with its Configurator but keeps nothing and does no work.
 */
namespace LocalConfigurator
{
	public class ConfiguratorEngine
	{
		public ConfiguratorEngine(Configurator Service)
		{			

		}
	}
}
