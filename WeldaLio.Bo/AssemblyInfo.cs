using System.Runtime.CompilerServices;

// The start program (start/Licensing) and the tests drive the internal LicenseManager.
[assembly: InternalsVisibleTo("Licensing")]
[assembly: InternalsVisibleTo("Enterprise.Tests")]
