// FVIL ライブラリの代替 (stand-in): このプログラムの呼び出しから書いたもの。本物のライブラリではない。
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using FVIL.Data;
using FVIL.GDI;

namespace FVIL.Forms
{
    /// 画像を左上から表示倍率で描画するコントロール
    public class CFviImageView : Control
    {
        CFviImage m_image;
        CFviDisplay m_display = new CFviDisplay();

        public CFviImageView()
        {
            // 連続取り込みでちらつかないようにダブルバッファで描画する
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            BackColor = Color.Black;
        }

        /// 表示する画像
        public CFviImage Image
        {
            get { return m_image; }
            set
            {
                m_image = value;
                // フォームが閉じた後に設定されても描画を要求しない
                if (IsHandleCreated && !IsDisposed)
                {
                    Invalidate();
                }
            }
        }

        /// 表示設定
        public CFviDisplay Display
        {
            get { return m_display; }
            set { m_display = value; }
        }

        /// 画像全体がクライアント領域に収まる倍率にする
        public void FitImageSize()
        {
            if (m_image == null || m_image.IsEmpty)
            {
                return;
            }
            m_display.Magnification = System.Math.Min((double)ClientSize.Width / m_image.Width, (double)ClientSize.Height / m_image.Height);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (m_image == null || m_image.IsEmpty)
            {
                return;
            }
            float mag = (float)m_display.Magnification;
            float width = m_image.Width * mag;
            float height = m_image.Height * mag;
            e.Graphics.InterpolationMode = InterpolationMode.NearestNeighbor;
            e.Graphics.PixelOffsetMode = PixelOffsetMode.Half;
            using (Bitmap bmp = m_image.ToBitmap())
            {
                e.Graphics.DrawImage(bmp, 0, 0, width, height);
            }

            if (m_display.OverlayAscope.Enable)
            {
                // 中央の行の濃度を、濃度に比例した高さの折れ線で描く
                int y = m_image.Height / 2;
                PointF[] points = new PointF[m_image.Width];
                for (int x = 0; x < m_image.Width; x++)
                {
                    points[x] = new PointF(x * mag, height - m_image.Level(x, y) * height / 255f);
                }
                if (points.Length > 1)
                {
                    e.Graphics.DrawLines(Pens.Lime, points);
                }
            }
        }
    }
}
