// Stand-in for the framework's class ValleraStringToTypeConverterExtended.

namespace DevExpress.ExpressApp.Model {
    public class ValleraStringToTypeConverterExtended {
    }
}
