/*
 * User control whose constructor only loads its empty-grid markup.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace ZaltaVex
{
    public partial class New : UserControl
    {
        public New()
        {
            InitializeComponent();
        }
    }
}
