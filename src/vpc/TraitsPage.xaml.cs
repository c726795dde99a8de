using System.Windows;
using System.Windows.Controls;

namespace vpc
{
    /// <summary>
    /// Interaction logic for TraitsPage.xaml
    /// </summary>
    public partial class TraitsPage : UserControl
    {
        /// <summary>
        /// Carries no logic beyond loading its XAML.
        /// </summary>
        public TraitsPage()
        {
            InitializeComponent();
        }
    }
}
