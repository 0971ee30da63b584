// Stand-in for the suite's three-state setting (DevExpress.Utils.DefaultBoolean).
namespace DevExpress.Utils {
    public enum DefaultBoolean { True, False, Default }
}
