/*
 * View model holding an observable list of tab items, each carrying just a header string; the
 * constructor seeds the list with one tab.
 */
using System.Collections.ObjectModel;


namespace MainJobModule.ViewModels
{
    public class TabItem
    {
        private string header;

        public string Header
        {
            get {return header;}
            set {header = value;}
        }
    }

    public class MainJobVM
    {
        /// <summary>
        /// An ObservableCollection raises change notifications on Add and Remove, so bound controls
        /// see later changes to Tabs.
        /// </summary>
        private ObservableCollection<TabItem> tabs;
        public ObservableCollection<TabItem> Tabs {
            get { return tabs;}
            set { tabs = value; }
        }
        public MainJobVM()
        {
            Tabs = new ObservableCollection<TabItem>();
            Tabs.Add(new TabItem { Header = "SecondaryTab" });
        }
    }
}
