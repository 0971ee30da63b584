using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Utils;
using Vallera.Persistent.Base.Logic;
using Vallera.Persistent.Base.Logic.Model;

public partial class ModelViewContexts {
    [System.ComponentModel.LocalizableAttribute(true)]
    [System.ComponentModel.DescriptionAttribute("Localizable. Specifies the description of the current rule.")]
    [System.ComponentModel.CategoryAttribute("Misc")]
    public string Description {
        get { return GetValue<string>("Description"); }
        set { SetValue<string>("Description", value); }
    }
}
