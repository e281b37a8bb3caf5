/*
 * Hosts the start page: help and support hyperlinks open their pages in the shell, a media player
 * shows intro videos, and the getting-started panel is handed the move-out animation once the
 * control has loaded. Storyboards named in the markup run on load, when the side button is
 * clicked, and when the player is closed. The video methods reuse the player's current source when
 * it already points at the requested stream, otherwise they switch it before playing.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;

namespace ZaltaVex
{
    public partial class StartControl : UserControl
    {
        public StartControl()
        {
            InitializeComponent();

            gettingStartedMain.ShowWelcomeVideo += new GettingStartedMain.ShowWelcomeVideoHandler(OnShowWelcomeVideoHandler);
            gettingStartedMain.ShowPlatformTourVideo += new GettingStartedMain.ShowPlatformTourVideoHandler(OnShowPlatformTourVideoHandler);

            // must be done here due the initialization of gettingStartedMain requires 
            this.Loaded += new RoutedEventHandler(StartControl_Loaded);
            
        }

        protected void StartControl_Loaded(object sender, RoutedEventArgs e)
        {
            // FindResource searches this control's resources, where "move out" is declared;
            // handing it over lets each asset button in gettingStartedMain slide the main screen
            // away.
            Storyboard story = (Storyboard)FindResource("move out");
            if (story != null)
            {
                gettingStartedMain.StoryboardMoveOut = story;
            }
        }

        /// <summary>
        /// Pauses the player and runs the same storyboard the markup starts when Close_Button is
        /// clicked, so code and button close it the same way.
        /// </summary>
        public void OnCloseMediaPlayer()
        {
            try
            {
                Screen.Pause();
                // Reaches the storyboard through the named BeginStoryboard in the markup; any
                // failure in either step becomes an error message box.
                Screen_Mover_Copy1_BeginStoryboard.Storyboard.Begin();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error",
                    MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        public void OnShowWelcomeVideoHandler()
        {
            Uri uriMovie = new Uri("mms://203.0.113.51/FTU_Step1");
            // Only a different source is loaded; asking again for the stream already set keeps it
            // and just calls Play.
            if (Screen.mediaElementContent.Source == null ||
                Screen.mediaElementContent.Source != uriMovie)
            {
                try
                {
                    Screen.UpdateMediaSource(uriMovie);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Error",
                        MessageBoxButton.OK, MessageBoxImage.Error);
                }
            }

            // Runs even after a failed source change, once the modal error box is dismissed, on
            // whatever source the player still holds.
            Screen.Play();
        }

        public void OnShowPlatformTourVideoHandler()
        {
            // Same flow as the welcome video, with its own stream.
            Uri uriMovie = new Uri("mms://203.0.113.51/FTU_Step2");
            if (Screen.mediaElementContent.Source == null ||
                Screen.mediaElementContent.Source != uriMovie)
            {
                try
                {
                    Screen.UpdateMediaSource(uriMovie);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Error",
                        MessageBoxButton.OK, MessageBoxImage.Error);
                }
            }

            Screen.Play();
        }

        #region For Help Links

        /// <summary>
        /// Outside a navigation host a Hyperlink does not follow NavigateUri itself, so each link
        /// handler passes that URI string to the shell, which opens it in the default browser.
        /// </summary>
        private void tutorials_Click(object sender, RoutedEventArgs e)
        {
            System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(tutorials.NavigateUri.ToString()));
        }

        private void quicktips_Click(object sender, RoutedEventArgs e)
        {
            System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(quicktips.NavigateUri.ToString()));
        }
        private void gettingstarted_Click(object sender, RoutedEventArgs e)
        {
            System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(gettingstarted.NavigateUri.ToString()));
        }

        private void specialevent_Click(object sender, RoutedEventArgs e)
        {
            System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(specialevent.NavigateUri.ToString()));
        }

        private void training_Click(object sender, RoutedEventArgs e)
        {
            System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(training.NavigateUri.ToString()));
        }

        private void books_Click(object sender, RoutedEventArgs e)
        {
            System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(books.NavigateUri.ToString()));
        }

        /// <summary>
        /// support
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void support_Click(object sender, RoutedEventArgs e)
        {
            System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(support.NavigateUri.ToString()));
        }

        private void forums_Click(object sender, RoutedEventArgs e)
        {
            System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(forums.NavigateUri.ToString()));
        }

        private void wiki_Click(object sender, RoutedEventArgs e)
        {
            System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(wiki.NavigateUri.ToString()));
        }

        private void topaccountquestions_Click(object sender, RoutedEventArgs e)
        {
            System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(topaccountquestions.NavigateUri.ToString()));
        }

        private void topplatformquestions_Click(object sender, RoutedEventArgs e)
        {
            System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(topplatformquestions.NavigateUri.ToString()));
        }

        private void help_Click(object sender, RoutedEventArgs e)
        {
            System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(help.NavigateUri.ToString()));
        }

        /// <summary>
        /// Unlike the list links, this one takes a mouse event and uses a fixed URI instead of a
        /// hyperlink's NavigateUri.
        /// </summary>
        private void whatsnew_Click(object sender, MouseButtonEventArgs e)
        {
            Uri uri = new Uri("https://www.brokerage.example/support/whats_new");
            System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(uri.ToString()));
        }

        #endregion
    }
}
