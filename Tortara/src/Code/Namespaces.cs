// Namespaces that files name with "using" and take nothing from.
namespace Tortara.V3.Header { }
namespace Tortara.Table { }
namespace Tortara.Model { }
namespace Tortara.Baza { }
