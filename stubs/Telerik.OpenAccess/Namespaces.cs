// Stands in for the object-relational mapper's namespaces that the generated code of Database and
// Belsatra only names in using lines: a namespace exists for another assembly only when it holds a type,
// so each holds an internal placeholder.
namespace Telerik.OpenAccess.Config { class Namespace { } }
namespace Telerik.OpenAccess.Data.Common.Utilities { class Namespace { } }
namespace Telerik.OpenAccess.Extensions { class Namespace { } }
namespace Telerik.OpenAccess.FetchOptimization { class Namespace { } }
namespace Telerik.OpenAccess.FluentAPI.Mapping { class Namespace { } }
namespace Telerik.OpenAccess.FluentAPI.Metadata { class Namespace { } }
namespace Telerik.OpenAccess.Linq { class Namespace { } }
namespace Telerik.OpenAccess.Metadata.Atlas { class Namespace { } }
namespace Telerik.OpenAccess.Metadata.Fluent { class Namespace { } }
namespace Telerik.OpenAccess.Metadata.Fluent.Advanced { class Namespace { } }
namespace Telerik.OpenAccess.Query { class Namespace { } }
namespace Telerik.OpenAccess.Query.Expressions { class Namespace { } }
namespace Telerik.OpenAccess.Query.Impl { class Namespace { } }
namespace Telerik.OpenAccess.Query.Translation { class Namespace { } }
namespace Telerik.OpenAccess.RT.Util { class Namespace { } }
namespace Telerik.OpenAccess.RT.Utility { class Namespace { } }
namespace Telerik.OpenAccess.Services.DataMapper { class Namespace { } }
namespace Telerik.OpenAccess.Sync { class Namespace { } }
namespace Telerik.OpenAccess.UnitOfWork { class Namespace { } }
namespace Telerik.OpenAccess.Util { class Namespace { } }
