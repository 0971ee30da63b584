// Stand-in for the persistence library's (DevExpress.Xpo) mark of a persistent object.
namespace DevExpress.Xpo {
    public interface IXPSimpleObject { }
}
