using System.Runtime.CompilerServices;

// The tests drive the launcher's internal classes (ClassPreLogin, ClassAppsDetails, the updater).
[assembly: InternalsVisibleTo("Tests")]
