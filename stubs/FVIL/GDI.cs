// FVIL ライブラリの代替 (stand-in): このプログラムの呼び出しから書いたもの。本物のライブラリではない。
using System;

namespace FVIL.GDI
{
    /// 画像表示の設定。フォームのリソースから読み込まれるのでシリアル化できる
    [Serializable]
    public class CFviDisplay
    {
        double m_magnification = 1.0;
        CFviOverlayAscope m_ascope = new CFviOverlayAscope();

        /// 表示倍率
        public double Magnification
        {
            get { return m_magnification; }
            set { m_magnification = value; }
        }

        /// アスコープ (中央の行の濃度プロファイル) のオーバレイ
        public CFviOverlayAscope OverlayAscope
        {
            get { return m_ascope; }
        }
    }

    /// アスコープのオーバレイ設定
    [Serializable]
    public class CFviOverlayAscope
    {
        /// 有効
        public bool Active;
        /// 描画する
        public bool Enable;
    }
}
