using DevExpress.Xpo;
namespace Work {
    public partial class Task : Base {
        private string _Title;
        public string Title {
            get { return _Title; }
            set { SetPropertyValue("Title", ref _Title, value); }
        }
    }
}
