/*
 * WPF user control whose constructor only loads its XAML-defined content.
 */
using System.Windows.Controls;

namespace Dravevo.User_Controls {
    
    /// <summary>
    /// uctbl
    /// </summary>
    public partial class uctbl : UserControl {
        
        public uctbl() {
            InitializeComponent();
        }
    }
}
