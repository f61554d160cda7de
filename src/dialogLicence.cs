using System.Windows.Forms;

namespace FVC08_1chSample
{
    /// 使用許諾の確認ダイアログ。同意 (OK) しなければプログラムは何も開かずに終了する
    public partial class dialogLicence : Form
    {
        public dialogLicence()
        {
            InitializeComponent();
        }
    }
}
