// Namespaces the PID library's files import (their types live elsewhere or nowhere yet).
namespace PIDLib.Extensions { }
namespace PIDLib.Resources.Reflection { }
namespace PIDLib.Enums { }
namespace PIDLib.CommonJIT { }
namespace PIDLib.Protocols { }
namespace DataSystem.LanguageMgr { }
