// Namespaces that files of this project import with `using` but that hold none of the types they
// use, and are defined nowhere else: declared here, empty, so those using lines resolve.
namespace braleLin.accts { }
namespace braleLin.businessobjects { }
namespace braleLin.datasets.drawerReport { }
namespace braleLin.DXRTF.Druid { }
namespace braleLin.InventoryQueries { }
namespace braleLin.reportbuilders.notices { }
namespace braleLin.reports { }
namespace braleLin.utility { }
namespace MelriRia.DataAccess.dto { }
namespace MelriRia.generic { }
namespace MelriRia.wsSupport { }
namespace Tracx.Containers { }
namespace AWSTracxLoader { }
namespace WebSvcTypes { }
