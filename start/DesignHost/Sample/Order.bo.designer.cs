using DevExpress.Xpo;
namespace Sample.Module {
    public partial class Order : PersistentObject {
        private decimal _amount;
        public decimal Amount {
            get { return _amount; }
            set { SetPropertyValue("Amount", ref _amount, value); }
        }
    }
}
