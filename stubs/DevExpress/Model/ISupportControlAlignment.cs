// Stand-in for the framework's interface ISupportControlAlignment.

namespace DevExpress.ExpressApp.Model {
    public interface ISupportControlAlignment {
    }
}
