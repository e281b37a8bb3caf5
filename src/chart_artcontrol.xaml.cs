/*
 * User control with an empty layout grid; its constructor only loads the markup through
 * InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace ZaltaVex
{
    public partial class Chart_artControl : UserControl
    {
        public Chart_artControl()
        {
            InitializeComponent();
        }
    }
}
