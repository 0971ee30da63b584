// Stand-in for the framework's class AppearanceItemTypeConverter.

namespace DevExpress.ExpressApp.ConditionalAppearance {
    public class AppearanceItemTypeConverter {
    }
}
