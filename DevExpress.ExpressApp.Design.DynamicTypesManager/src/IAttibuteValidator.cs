/*
 * Checks a member for one attribute: whether it is shown, and what validation text it gives.
 */
namespace DevExpress.ExpressApp.Design.DynamicTypesManager {
    using System.Reflection;

    public interface IAttibuteValidator {
        bool IsVisible(MemberInfo memberInfo);
        string Validate(MemberInfo memberInfo);
    }
}
