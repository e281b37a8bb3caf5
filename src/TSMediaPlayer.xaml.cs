/*
 * Media player user control that StartControl shows as Screen for the intro videos. Its
 * MediaElement loads manually, so the source only plays when Play is called.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace ZaltaVex
{
    public partial class TSMediaPlayer : UserControl
    {
        public TSMediaPlayer()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Points the player at another stream; it starts on the next Play.
        /// </summary>
        public void UpdateMediaSource(Uri source)
        {
            mediaElementContent.Source = source;
        }

        public void Play()
        {
            mediaElementContent.Play();
        }

        public void Pause()
        {
            mediaElementContent.Pause();
        }
    }
}
