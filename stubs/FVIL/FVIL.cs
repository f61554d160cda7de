// FVIL ライブラリの代替 (stand-in): このプログラムの呼び出しから書いたもの。本物のライブラリではない。
using System;
using System.Diagnostics;

namespace FVIL
{
    /// ライブラリの初期化
    public static class _SetUp
    {
        /// 代替ライブラリには初期化するものが無いので、何もしない
        public static void InitVisionLibrary()
        {
        }
    }

    /// ライブラリが発行する例外
    public class CFviException : Exception
    {
        /// ボードまたはポートが開いていない
        internal const int NotOpen = 1;
        /// ファイルが無い、または読めない
        internal const int FileError = 2;
        /// iniファイルの値が数値でない
        internal const int BadValue = 3;
        /// 画像のサイズまたは画素型がボードと合わない
        internal const int ImageMismatch = 4;
        /// 画像の画素型がファイル形式で扱えない
        internal const int UnsupportedImage = 12;
        /// 拡張子が扱えない
        internal const int UnsupportedFormat = 13;

        internal CFviException(string function, int errorCode, string message)
            : base(string.Format("{0}: {1}", function, message))
        {
            Function = function;
            ErrorCode = errorCode;
        }

        /// エラーコード
        public int ErrorCode { get; private set; }

        /// 失敗した関数の名前
        public string Function { get; private set; }
    }

    /// 経過時間の計測
    public class CFviTimeCounter
    {
        readonly Stopwatch m_watch = new Stopwatch();

        /// 計測を開始する
        public void Start()
        {
            m_watch.Restart();
        }

        /// Start からの経過時間 (ms) を返す
        public double Stop()
        {
            m_watch.Stop();
            return m_watch.Elapsed.TotalMilliseconds;
        }
    }
}
