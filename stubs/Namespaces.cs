// Stand-in for the Ramco VirtualWorks runtime: the namespaces that the two ILBO files import and use nothing from.
// A namespace with no type is not carried across assemblies, so this file is compiled together with the two files.
namespace Ramco.VW.RT.Web.Controls { }
namespace Ramco.VW.RT.IPC.Proxy { }
namespace Ramco.VW.RT.Common.JSON { }
namespace Ramco.VW.RT.ExceptionHandling { }
namespace Ramco.VW.RT.Exceptions { }
namespace Ramco.VW.RT.Util { }
namespace Ramco.VW.RT.Database { }
namespace Ramco.VW.RT.Localization { }
namespace Plf.EncryptionDecryption.Algorithms { }
namespace Ramco.PaaS.Services.Web.Client { }
