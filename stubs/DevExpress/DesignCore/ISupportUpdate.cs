// Stand-in for the framework's batch-update contract (DevExpress.Utils).
namespace DevExpress.Utils {
    public interface ISupportUpdate {
        void BeginUpdate();
        void EndUpdate();
    }
}
