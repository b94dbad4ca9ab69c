/*
 * Builds a fixed sample hierarchy in code and hands it to the tree view as its item source once
 * the XAML components are loaded.
 */
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Telerik.Windows.Controls;
using Telerik.Windows;

namespace _3ViewMultiBindSL
{
    public partial class MainPage : UserControl
    {
        public MainPage()
        {
            // Must run first, since it creates treeViewCompany, which the next line uses.
            InitializeComponent();
            treeViewCompany.ItemsSource = GetCompanyInfo();
        }

        /// <summary>
        /// Returns one company with two units; Unit 1 holds three users followed by sub-units Unit
        /// 1.1 and Unit 1.2, giving three levels of units and users.
        /// </summary>
        public ObservableCollection<Company> GetCompanyInfo()
        {
            ObservableCollection<Company> companys = new ObservableCollection<Company>();
            Company c = new Company();
            c.Name = "Company";
            BusinessItem d = new BusinessItem();
            d.Name = "Unit 1";
            d.Items.Add(new User() { Name = "User Alpha" });
            d.Items.Add(new User() { Name = "User Betta" });
            d.Items.Add(new User() { Name = "User Gamma" });
            BusinessItem d1 = new BusinessItem();
            d1.Name = "Unit 1.1";
            d1.Items.Add(new User() { Name = "User A1" });
            d1.Items.Add(new User() { Name = "User A1" });
            BusinessItem d2 = new BusinessItem();
            d2.Name = "Unit 1.2";
            d2.Items.Add(new User() { Name = "User B1" });
            d2.Items.Add(new User() { Name = "User B2" });
            // Sub-units go into the same collection as the users, after them, so they are listed
            // below those users.
            d.Items.Add(d1);
            d.Items.Add(d2);
            BusinessItem d3 = new BusinessItem();
            d3.Name = "Unit 2";
            d3.Items.Add(new User() { Name = "User Epsilon" });
            d3.Items.Add(new User() { Name = "User Delta" });
            d3.Items.Add(new User() { Name = "User Omega" });
            c.Items.Add(d);
            c.Items.Add(d3);


            companys.Add(c);
            return companys;
        }
    }
}
