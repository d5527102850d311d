/*
 * Code-behind for a user control whose constructor only loads its XAML-defined content through
 * InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace Content3Module.Views
{
    public partial class Content3View : UserControl
    {
        public Content3View()
        {
            InitializeComponent();
        }
    }
}
