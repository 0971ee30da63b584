// Stand-in for the application framework's model value info (ModelValueInfo).
namespace DevExpress.ExpressApp.Model.Core {
    public class ModelValueInfo {
    }
}
