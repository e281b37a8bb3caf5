/*
 * Empty-layout user control whose constructor does nothing beyond loading its markup.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace ZaltaVex
{
    public partial class MainControl : UserControl
    {
        public MainControl()
        {
            InitializeComponent();
        }
    }
}
