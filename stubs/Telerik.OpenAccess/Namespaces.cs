// Stand-in for the OpenAccess runtime: the namespaces that only the model's using directives name.
// An empty namespace exists only in the compilation that declares it, so the model's project
// compiles this file too.
namespace Telerik.OpenAccess.Exceptions { }
namespace Telerik.OpenAccess.Metadata { }
namespace Telerik.OpenAccess.Query { }
namespace Telerik.OpenAccess.Internal { }
namespace Telerik.OpenAccess.FetchOptimization { }
namespace Telerik.OpenAccess.RT.FetchOptimization { }
namespace Telerik.OpenAccess.Data.Common { }
