using System;
using System.Windows.Forms;

namespace FVC08_1chSample
{
    /// ビデオオープンに使用するiniファイルを選択するダイアログ
    public partial class Form_BROWSEIN : Form
    {
        /// OK で確定したiniファイル名
        public string strIniFilePath = "";

        public Form_BROWSEIN()
        {
            InitializeComponent();
        }

        /// 参照ボタンが押されたとき発生するイベント
        private void ButtonBrowse_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Filter = "iniファイル (*.ini)|*.ini";
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    TextBoxIniFile.Text = dlg.FileName;
                }
            }
        }

        /// OK ボタンが押されたとき発生するイベント
        private void ButtonOK_Click(object sender, EventArgs e)
        {
            // 空のままでも確定する。空のファイル名はメインフォームが閉じる
            strIniFilePath = TextBoxIniFile.Text;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
