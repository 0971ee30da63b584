namespace Sample.Module {
    public partial class Order {
        public string Note { get; set; }
    }
}
