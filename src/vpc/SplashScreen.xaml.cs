/*
 * Plays a credits video from a remote URI as soon as the control is created, starting at volume
 * 0.2. When the video first ends, the user is asked once whether to replay it, and a yes rewinds
 * it to zero and plays it again. A button toggles mute and relabels itself, and a slider writes
 * its value straight to the volume.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace vpc
{
    /// <summary>
    /// Interaction logic for SplashScreen.xaml
    /// </summary>
    public partial class SplashScreen : UserControl
    {
        /// <summary>
        /// Once cleared, this flag is never set back, so only the first end prompts; a replay that
        /// ends just stops.
        /// </summary>
        private bool _isFirstPlayback = true; // クレジット終了の確認を行ったかを記録

        public SplashScreen()
        {
            InitializeComponent();

            // クレジット動画を指定（リンクを直接設定）
            CreditVideo.Source = new Uri("https://media.example/files/share/credit.mp4"); // ここに動画のURLを指定
            // MediaElement volume runs from 0 to 1, so this starts playback at 20 percent.
            CreditVideo.Volume = 0.2;

            // クレジットを再生
            PlayCreditVideo();
        }

        /// <summary>
        /// クレジット動画を再生
        /// </summary>
        private void PlayCreditVideo()
        {
            CreditVideo.Play();
        }

        /// <summary>
        /// クレジット終了時の処理
        /// </summary>
        private void CreditVideo_MediaEnded(object sender, RoutedEventArgs e)
        {
            // 初回終了時に確認を行う
            if (_isFirstPlayback)
            {
                _isFirstPlayback = false;
                AskReplay();
            }
        }

        /// <summary>
        /// 再生を促す確認ダイアログ
        /// </summary>
        private void AskReplay()
        {
            var result = MessageBox.Show("もう一度クレジットを再生しますか？", "再生確認", MessageBoxButton.YesNo);

            if (result == MessageBoxResult.Yes)
            {
                // After MediaEnded the position is at the end, so it is reset to zero before Play
                // to restart from the start.
                CreditVideo.Position = TimeSpan.Zero;
                PlayCreditVideo(); // 再生を再開
            }
        }

        /// <summary>
        /// 音声のミュート
        /// </summary>
        private void MuteButton_Click(object sender, RoutedEventArgs e)
        {
            // ミュートのトグル
            CreditVideo.IsMuted = !CreditVideo.IsMuted;

            // ボタンのラベルを更新
            MuteButton.Content = CreditVideo.IsMuted ? "ミュート解除" : "ミュート";
        }

        /// <summary>
        /// 音量コントロール
        /// </summary>
        private void VolumeSlider_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            // 音量を設定
            CreditVideo.Volume = e.NewValue;
        }
    }
}
