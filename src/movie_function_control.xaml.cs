/*
 * User control holding only an empty layout grid; construction just runs InitializeComponent to
 * load the markup.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace ZaltaVex
{
    public partial class movie_function_control : UserControl
    {
        public movie_function_control()
        {
            InitializeComponent();
        }
    }
}
