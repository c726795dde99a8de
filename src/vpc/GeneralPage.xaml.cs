/*
 * Inserts the text of a clicked digit button into whichever TextBox has keyboard focus, replacing
 * any selected text and leaving the caret right after the inserted digit.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace vpc
{
    /// <summary>
    /// Interaction logic for GeneralPage.xaml
    /// </summary>
    public partial class GeneralPage : UserControl
    {
        public GeneralPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 数字ボタン：編集中のテキストボックスのキャレット位置に数字を入力
        /// </summary>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // フォーカスのあるテキストボックスがなければ何もしない
            if (Keyboard.FocusedElement is TextBox textBox)
            {
                // 選択範囲を数字で置き換え、キャレットを数字の後ろに置く
                var digit = ((Button)sender).Content.ToString();
                // The caret target comes from SelectionStart before the replacement: in "12345"
                // with "3" selected (start 2), pressing 7 gives "12745" and the caret goes to 3.
                var caret = textBox.SelectionStart + digit.Length;
                textBox.SelectedText = digit;
                textBox.CaretIndex = caret;
            }
        }
    }
}
