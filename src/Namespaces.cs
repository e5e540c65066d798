// Namespaces that the files name in a using and that hold none of the missing classes.
namespace s2c_login { }
namespace refactor { }
namespace UI.NewUserGuid { }
namespace initResources { }
namespace LF_Helpers { }
