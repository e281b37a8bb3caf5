/*
 * Step panel user control; clicking its Stock button stores "Stock" in
 * SampleWorkspacesHandler.AssetName for a later workspace copy.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace ZaltaVex
{
    public partial class GettingStarted : UserControl
    {
        public GettingStarted()
        {
            InitializeComponent();

            stock.Click += new RoutedEventHandler(stock_Click);
        }

        protected void stock_Click(object sender, RoutedEventArgs e)
        {
            // Only sets the asset; no copy starts until WorkspaceType is assigned.
            SampleWorkspacesHandler.AssetName = "Stock";
        }
    }
}
