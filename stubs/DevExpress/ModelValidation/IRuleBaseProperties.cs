// Stand-in for the framework's interface IRuleBaseProperties.

namespace DevExpress.Persistent.Validation {
    public interface IRuleBaseProperties {
        string Id { get; set; }
    }
}
