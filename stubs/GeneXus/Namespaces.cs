// Namespaces of the runtime library that the procedures import but take nothing from.
namespace GeneXus.Application { internal class Placeholder { } }
namespace GeneXus.Web { internal class Placeholder { } }
namespace GeneXus.Http { internal class Placeholder { } }
namespace GeneXus.Encryption { internal class Placeholder { } }
namespace GeneXus.Services { internal class Placeholder { } }
namespace GeneXus.Resources { internal class Placeholder { } }
namespace GeneXus.Reports { internal class Placeholder { } }
namespace GeneXus.Cryptography { internal class Placeholder { } }
namespace GeneXus.Data.NTier.ADO { internal class Placeholder { } }
namespace GeneXus.Mail { internal class Placeholder { } }
namespace GeneXus.Xml { internal class Placeholder { } }
namespace GeneXus.Search { internal class Placeholder { } }
namespace GeneXus.Programs.genexusbootstrap { internal class Placeholder { } }
