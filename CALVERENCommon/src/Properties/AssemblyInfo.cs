using System.Reflection;

// Company and product name the registry root key and the data folders are named after.
[assembly: AssemblyCompany("Bellelor")]
[assembly: AssemblyProduct("CALVEREN")]
