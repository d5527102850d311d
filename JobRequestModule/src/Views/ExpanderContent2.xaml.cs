/*
 * Contains the second view placed in the expander region, which only loads its XAML layout.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace JobRequestModule.Views
{
    public partial class ExpanderContent2 : UserControl
    {
        public ExpanderContent2()
        {
            InitializeComponent();
        }
    }
}
