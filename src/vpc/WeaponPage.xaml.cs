using System.Windows;
using System.Windows.Controls;

namespace vpc
{
    /// <summary>
    /// Interaction logic for WeaponPage.xaml
    /// </summary>
    public partial class WeaponPage : UserControl
    {
        /// <summary>
        /// Carries no logic beyond loading its XAML.
        /// </summary>
        public WeaponPage()
        {
            InitializeComponent();
        }
    }
}
