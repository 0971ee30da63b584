/*
 * Exposes a read-only ICodeProvider to implementers and to interfaces that extend this one.
 */
using DevExpress.ExpressApp.Design.DynamicTypesManager;
namespace DevExpress.ExpressApp.Design.BusinessObjectEditorUI
{
    public interface ICodeProviderContainer
    {
        ICodeProvider CodeProvider
        {
            get;
        }

    }
}
