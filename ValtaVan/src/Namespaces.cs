// Namespaces the files import (from other versions of the program) that hold nothing this version uses.
namespace Desktop.RD8000 { }
namespace Rentadex.Bellelor.MruFileManagement { }
namespace ValtaVan.UserData { }
namespace ValtaVan.MRXIO { }
namespace ValtaVan.AppControls { }
namespace ValtaVan.CALVERENUpdater { }
namespace ValtaVan.CALVERENClasses { }
namespace ValtaVan.CALVERENExportImport { }
namespace ValtaVan.CALVERENRegistration { }
namespace ValtaVan.CALVERENForms { }
namespace ValtaVan.LanguageFiler { }
namespace CALVERENCommon.UtilityFunctions { }
namespace CALVERENCommon.FileManagement { }
