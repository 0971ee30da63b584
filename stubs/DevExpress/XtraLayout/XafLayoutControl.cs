// Stand-in for the application framework's Windows layout control (DevExpress.ExpressApp.Win.Layout:
// XafLayoutControl, XafLayoutControlHandler, XafLayoutControlGroup), the parts that rest on the layout
// control alone: its customization menu is offered only with ForceUnlimitedFunctionality, and the modified
// flag is set only while AllowSetIsModified is true.
using DevExpress.XtraLayout;

namespace DevExpress.ExpressApp.Win.Layout {
    public class XafLayoutControlHandler {
        public bool ForceUnlimitedFunctionality { get; set; }
    }

    public class XafLayoutControlGroup : LayoutControlGroup {
    }

    public class XafLayoutControl : LayoutControl {
        public XafLayoutControlHandler ActiveHandler { get; } = new XafLayoutControlHandler();
        public bool AllowSetIsModified { get; set; }
        public override void SetIsModified(bool value) {
            if(AllowSetIsModified) {
                base.SetIsModified(value);
            }
        }
        protected override bool AllowCustomizationMenu {
            get { return ActiveHandler.ForceUnlimitedFunctionality; }
        }
    }
}
