// Stand-in for the framework's global type information and design-time flags (DevExpress.ExpressApp).
using System;
using DevExpress.ExpressApp.DC;
using DevExpress.Xpo;

namespace DevExpress.ExpressApp {
    public static class XafTypesInfo {
        static ITypesInfo instance;
        public static ITypesInfo Instance { get { return instance ?? (instance = new TypesInfo()); } }
        public static void HardReset() {
            if (instance != null) instance.Dispose();
            instance = null;
        }
    }
}
