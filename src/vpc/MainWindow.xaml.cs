/*
 * Acts as a page host: each navigation button shows a new page in MainContentControl and marks
 * itself with the Tag "Selected". The window can be dragged with the left mouse button. Checking a
 * radio button shows a Japanese description for the file name stored in its Tag. Each page is
 * rebuilt on every click, so nothing typed on a page is kept when the user leaves it.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace vpc
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();

            // The start-up state sets the General page and its Tag directly without calling
            // SetSelectedButton, since the other buttons have no Tag yet.
            MainContentControl.Content = new GeneralPage();
            this.GeneralButton.Tag = "Selected";
        }

        private void GeneralButton_Click(object sender, RoutedEventArgs e)
        {
            SetSelectedButton(GeneralButton);
            // A fresh GeneralPage is built even when General is already showing, so any digits
            // already entered are discarded.
            MainContentControl.Content = new GeneralPage();
        }

        private void WeaponButton_Click(object sender, RoutedEventArgs e)
        {
            SetSelectedButton(WeaponButton);
            MainContentControl.Content = new WeaponPage();
        }
        private void TraitsButton_Click(object sender, RoutedEventArgs e)
        {
            SetSelectedButton(TraitsButton);
            MainContentControl.Content = new TraitsPage();
        }
        private void CreditsButton_Click(object sender, RoutedEventArgs e)
        {
            SetSelectedButton(CreditsButton);
            // Credits shows SplashScreen, whose constructor starts the video, so each click
            // restarts playback from the beginning.
            MainContentControl.Content = new SplashScreen();
        }

        private void Window_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // DragMove is only valid while the left button is down; WPF throws
            // InvalidOperationException otherwise, so the state is checked first.
            if (e.ButtonState == MouseButtonState.Pressed)
            {
                DragMove();
            }
        }
        /// <summary>
        /// All four Tags are cleared before one is set, so exactly one button carries "Selected". A
        /// new navigation button must also be cleared here.
        /// </summary>
        private void SetSelectedButton(Button selectedButton)
        {
            // すべてのボタンの選択を解除
            GeneralButton.Tag = null;
            WeaponButton.Tag = null;
            TraitsButton.Tag = null;
            CreditsButton.Tag = null;

            // 選択されたボタンにSelectedのタグを追加
            selectedButton.Tag = "Selected";
        }

        private void RadioButton_Checked(object sender, RoutedEventArgs e)
        {
            if (sender is RadioButton radioButton)
            {
                // Tagを使って説明文を変更
                switch (radioButton.Tag.ToString())
                {
                    // Only the listed Tag values are matched; any other value leaves the previous
                    // description in place.
                    case "handling.meta":
                        DescriptionTextBlock.Text = "車両のハンドリング設定を定義します。";
                        break;
                    case "vehicles.meta":
                        DescriptionTextBlock.Text = "車両の基本情報（モデル名、クラスなど）を設定します。";
                        break;
                    case "carvariations.meta":
                        DescriptionTextBlock.Text = "車両のカラーバリエーションやホイール設定を管理します。";
                        break;
                    case "carcols.meta":
                        DescriptionTextBlock.Text = "カスタムペイントやライトの色の設定を行います。";
                        break;
                    case "vehicleslayouts.meta":
                        DescriptionTextBlock.Text = "車両の乗り降りアニメーションやシートポジションを設定します。";
                        break;
                    case "content.xml":
                        DescriptionTextBlock.Text = "車両のリソース読み込みを管理します。";
                        break;
                    case "dlctext.meta":
                        DescriptionTextBlock.Text = "DLCのテキストデータを定義します。";
                        break;
                    case "shop_vehicle.meta":
                        DescriptionTextBlock.Text = "車両ショップでの表示設定を管理します。";
                        break;
                }
            }
        }
    }
}
