/*
 * Defines an internal enum of three language kinds: CS, VB and None.
 */
namespace DevExpress.ExpressApp.Design.DynamicTypesManager {
    internal enum VSLanguageType {
        CS, VB, None
    }
}
