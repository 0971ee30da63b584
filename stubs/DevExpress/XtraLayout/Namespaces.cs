// Stand-in for namespaces of the suite that the code imports without using a type from them
// (DevExpress.XtraLayout.Helpers, DevExpress.XtraLayout.Customization).
namespace DevExpress.XtraLayout.Helpers {
    internal static class NamespaceAnchor {
    }
}

namespace DevExpress.XtraLayout.Customization {
    internal static class NamespaceAnchor {
    }
}
