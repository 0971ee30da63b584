/*
 * When an AuthenticationActiveDirectory component is newly added at design time, the designer runs
 * the base initialization and then turns on automatic user creation for it, so a fresh component
 * starts with CreateUserAutomatically set to true.
 */
using System.Collections;
using System.ComponentModel;
using System.ComponentModel.Design;
using DevExpress.ExpressApp.Design;
using DevExpress.ExpressApp.Security;

namespace DevExpress.ExpressApp.Security.Design {
    [ToolboxItem(false)]
    public class AuthenticationActiveDirectoryDesigner : XafModuleDesigner {
        public override void InitializeNewComponent(IDictionary defaultValues) {
            base.InitializeNewComponent(defaultValues);
            if(Component != null) {
                AuthenticationActiveDirectory authentication = ((AuthenticationActiveDirectory)Component);
                authentication.CreateUserAutomatically = true;
            }
        }
    }
}
