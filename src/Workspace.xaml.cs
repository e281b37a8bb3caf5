/*
 * Workspace-type step of the start page: each of its three buttons assigns
 * SampleWorkspacesHandler.WorkspaceType, whose setter copies the sample workspace named from the
 * asset chosen before and this type into MyWork and opens the copy.
 */
using System.Windows;
using System.Windows.Controls;

namespace ZaltaVex
{
    public partial class Workspace : UserControl
    {
        public Workspace()
        {
            InitializeComponent();

            advance.Click += new RoutedEventHandler(advance_Click);
            domain.Click += new RoutedEventHandler(domain_Click);
            pro.Click += new RoutedEventHandler(pro_Click);
        }

        protected void advance_Click(object sender, RoutedEventArgs e)
        {
            SampleWorkspacesHandler.WorkspaceType = "Advance";
        }

        protected void domain_Click(object sender, RoutedEventArgs e)
        {
            SampleWorkspacesHandler.WorkspaceType = "Domain";
        }

        protected void pro_Click(object sender, RoutedEventArgs e)
        {
            SampleWorkspacesHandler.WorkspaceType = "Pro";
        }
    }
}
