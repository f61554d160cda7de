using System;
using System.Windows.Forms;

namespace FVC08_1chSample
{
    static class Program
    {
        /// アプリケーションのメイン エントリ ポイントです。
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new Form_FVC081CHSAMPLE());
        }
    }
}
