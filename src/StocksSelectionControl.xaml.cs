/*
 * Empty-layout user control that StartControl places as stocksSelectionControl; its constructor
 * only loads its markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace ZaltaVex
{
    public partial class StocksSelectionControl : UserControl
    {
        public StocksSelectionControl()
        {
            InitializeComponent();
        }
    }
}
