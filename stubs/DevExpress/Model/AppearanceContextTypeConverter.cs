// Stand-in for the framework's class AppearanceContextTypeConverter.

namespace DevExpress.ExpressApp.ConditionalAppearance {
    public class AppearanceContextTypeConverter {
    }
}
