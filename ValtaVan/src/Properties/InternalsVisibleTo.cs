// Lets tests/ (assembly Tests) drive the connection state and the tabs' internal members.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Tests")]
