/*
 * Start-page panel where the four asset buttons each start the host's move-out animation and then
 * store their asset name in SampleWorkspacesHandler, which later combines it with the workspace
 * type to pick a sample file. Two video click handlers raise events so the hosting control can
 * play the matching intro video. StoryboardMoveOut is supplied from outside after loading; until
 * then asset clicks only record the asset.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;


namespace ZaltaVex
{
    public partial class GettingStartedMain : UserControl
    {
        public delegate void ShowWelcomeVideoHandler();
        public delegate void ShowPlatformTourVideoHandler();

        public event ShowWelcomeVideoHandler ShowWelcomeVideo;
        public event ShowPlatformTourVideoHandler ShowPlatformTourVideo;

        /// <summary>
        /// Assigned by StartControl when it loads; stays null before that.
        /// </summary>
        public Storyboard StoryboardMoveOut { get; set; }


        public GettingStartedMain()
        {
            InitializeComponent();

            stock.Click += new RoutedEventHandler(stock_Click);
            futures.Click += new RoutedEventHandler(futures_Click);
            options.Click += new RoutedEventHandler(options_Click);
            forex.Click += new RoutedEventHandler(forex_Click);
        }

        protected void MoveMainScreenOut ()
        {
            // With no storyboard assigned the click still records the asset, only without the
            // animation.
            if (StoryboardMoveOut != null)
            {
                StoryboardMoveOut.Begin();
            }
        }


        protected void stock_Click(object sender, RoutedEventArgs e)
        {
            MoveMainScreenOut();  
            SampleWorkspacesHandler.AssetName = "Stock";
        }

        protected void futures_Click(object sender, RoutedEventArgs e)
        {
            MoveMainScreenOut();
            SampleWorkspacesHandler.AssetName = "Futures";
        }

        protected void options_Click(object sender, RoutedEventArgs e)
        {
            MoveMainScreenOut();
            SampleWorkspacesHandler.AssetName = "Options";
        }

        protected void forex_Click(object sender, RoutedEventArgs e)
        {
            MoveMainScreenOut();
            SampleWorkspacesHandler.AssetName = "Forex";
        }

        protected void welcomeVideo_Click(object sender, RoutedEventArgs e)
        {
            // Raised only when a listener is attached; with none the click does nothing.
            if (ShowWelcomeVideo != null)
            {
                ShowWelcomeVideo();
            }
        }
        protected void Step2_button_Click(object sender, RoutedEventArgs e)
        {
            if (ShowPlatformTourVideo != null)
            {
                ShowPlatformTourVideo();
            }
        }
    }
}
