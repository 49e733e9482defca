// Stand-in for the GeneXus runtime: the namespaces that src/tiposotdestinos_bc.cs imports but whose
// types it never uses. Each is declared empty so that its using directive compiles.
namespace GeneXus.Cryptography { }
namespace GeneXus.Data.NTier.ADO { }
namespace GeneXus.Http.Server { }
namespace GeneXus.Http.Client { }
namespace GeneXus.Mail { }
namespace GeneXus.Procedure { }
namespace GeneXus.Reorg { }
namespace GeneXus.Resources { }
namespace GeneXus.Search { }
namespace GeneXus.Services { }
namespace GeneXus.Storage { }
namespace GeneXus.WebControls { }
namespace GeneXus.WebServices { }
namespace GeneXus.WebServices.WSHelper { }
namespace GeneXus.XML { }
namespace GeneXus.XMLSerialize { }
namespace GeneXus.Diagnostics { }
