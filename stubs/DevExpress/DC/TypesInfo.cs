// Stand-in for the framework's type information (DevExpress.ExpressApp.DC).
namespace DevExpress.ExpressApp.DC {
    public interface IMemberInfo { }
    public interface ITypeInfo { }
    public interface ITypesInfo { }
}
