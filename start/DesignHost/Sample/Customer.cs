using System;
using DevExpress.Xpo;
using DevExpress.Persistent.Base;

namespace Sample.Module {
    [DefaultClassOptions]
    public class Customer : PersistentObject, IHasName {
        private string _name;
        public Customer() { }

        /// <summary>The customer's name.</summary>
        [Size(100)]
        public string Name {
            get { return _name; }
            set { SetPropertyValue("Name", ref _name, value); }
        }
        public Priority Priority { get; set; }
        public override string ToString() {
            return Name; // shown in lookups
        }
    }
    public interface IHasName { string Name { get; } }
    public enum Priority { Low, Normal = 5, High }
}
