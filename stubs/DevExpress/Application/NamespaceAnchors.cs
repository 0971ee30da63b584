// Stand-in for namespaces of the framework, the persistence library and its data library that MelvoTro.Module imports
// without using any of their types; an internal class in each lets the using directives resolve.
namespace DevExpress.ExpressApp.Actions { internal static class ImportedBy002 { } }
namespace DevExpress.Data.Filtering { internal static class ImportedBy002 { } }
