// Stand-in for the framework's application model creator's debug flag (DevExpress.ExpressApp.Model.Core).
namespace DevExpress.ExpressApp.Model.Core {
    public static class ModelApplicationCreator { public static bool DebugMode { get; set; } }
}
