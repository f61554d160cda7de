/*
 * Checks what the display and save buttons do to a grabbed frame. Each test starts the main form
 * through Ui.Start with a generated ini and grabs one frame with ButtonGrabOne. It then drives
 * buttons or the A-scope checkbox on the UI thread and inspects the view's magnification, the
 * control's rendered bytes or the files written. Saving goes through Save, which queues a file
 * name for the save dialog before clicking and waits until that answer has been used.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using FVIL.Data;
using FVIL.Forms;
using Xunit;

namespace FVC08_1chSample.Tests
{
    /// 画像の表示 (倍率、アスコープ) と保存
    public class DisplayTests
    {
        [Fact]
        public void DisplaySizeButtonsSetTheMagnification()
        {
            Ui.Run(() =>
            {
                Form_FVC081CHSAMPLE form = Ui.Start(Ui.Ini());
                form.ButtonGrabOne.PerformClick();
                CFviImageView view = Ui.Field<CFviImageView>(form, "cFviImageView1");
                Func<double> mag = () => view.Display.Magnification;

                form.ButtonFit.PerformClick();
                // Fit must scale the 640 by 480 frame to lie inside the client area; the 1e-9
                // slack absorbs floating point rounding.
                Assert.True(640 * mag() <= view.ClientSize.Width + 1e-9 && 480 * mag() <= view.ClientSize.Height + 1e-9);
                // It must also touch at least one side, so the frame is as large as it can be
                // without cropping.
                Assert.True(Math.Abs(640 * mag() - view.ClientSize.Width) < 1e-9 || Math.Abs(480 * mag() - view.ClientSize.Height) < 1e-9);

                form.ButtonMag1.PerformClick();
                Assert.Equal(1.0, mag());
                // From 1.0, Plus gives 1.5, and two Minus clicks then give 0.5.
                form.ButtonPlus.PerformClick();
                Assert.Equal(1.5, mag());
                form.ButtonMinus.PerformClick();
                form.ButtonMinus.PerformClick();
                Assert.Equal(0.5, mag());
                form.ButtonMinus.PerformClick();
                Assert.Equal(0.1, mag());
                // A Minus at 0.1 leaves 0.1, so that is the lowest value the buttons reach.
                form.ButtonMinus.PerformClick();
                Assert.Equal(0.1, mag());
            });
        }

        [Fact]
        public void AscopeDrawsTheProfileOverTheImage()
        {
            Ui.Run(() =>
            {
                Form_FVC081CHSAMPLE form = Ui.Start(Ui.Ini());
                form.ButtonGrabOne.PerformClick();
                CFviImageView view = Ui.Field<CFviImageView>(form, "cFviImageView1");
                // This is the baseline rendering with the A-scope off; whole BMP byte arrays are
                // compared, so any changed pixel makes them differ.
                byte[] off = Draw(view);

                form.CheckBoxAscope.Checked = true;
                Assert.True(view.Display.OverlayAscope.Active && view.Display.OverlayAscope.Enable);
                // Checking the box must set both Active and Enable and change what the control
                // draws.
                Assert.NotEqual(off, Draw(view));

                form.CheckBoxAscope.Checked = false;
                Assert.False(view.Display.OverlayAscope.Active || view.Display.OverlayAscope.Enable);
                // Unchecking clears both flags and must restore exactly the baseline bytes.
                Assert.Equal(off, Draw(view));
            });
        }

        [Fact]
        public void SaveImageWritesTheGrabbedImage()
        {
            Ui.Run(() =>
            {
                Form_FVC081CHSAMPLE form = Ui.Start(Ui.Ini());
                form.ButtonGrabOne.PerformClick();
                CFviImage image = Ui.Image(form);
                // Each pixel is repeated three times to match the packed 24-bit rows that Read
                // returns; channel order does not matter because all three bytes are equal.
                byte[] grey = image.Pixels.SelectMany(p => new[] { p, p, p }).ToArray();

                foreach (string ext in new[] { ".bmp", ".png", ".raw" })
                {
                    string file = Save(form, ext);
                    if (ext == ".raw")
                    {
                        // A raw file has no header: 640 * 480 = 307200 bytes, one per 8-bit pixel.
                        Assert.Equal(640 * 480, new FileInfo(file).Length);
                    }
                    else
                    {
                        Assert.Equal(grey, Read(file));
                    }
                }
            });
        }

        [Fact]
        public void SavingA16BitImageAsBitmapAsksForRawAndRawWorks()
        {
            Ui.Run(() =>
            {
                Form_FVC081CHSAMPLE form = Ui.Start(Ui.Ini("Bits=16"));
                form.ButtonGrabOne.PerformClick();

                string bmp = Save(form, ".bmp");
                string message = Ui.Seen.Last();
                // With Bits=16 the bitmap save fails with a message box that names the code and
                // function and mentions Raw, and no file is written.
                Assert.Contains("code=12 func=SaveImageFile", message);
                Assert.Contains("Raw", message);
                Assert.False(File.Exists(bmp));

                // A .gif save also fails, but its message does not mention Raw.
                Save(form, ".gif");
                Assert.Contains("func=SaveImageFile", Ui.Seen.Last());
                Assert.DoesNotContain("Raw", Ui.Seen.Last());

                // Raw works at 16 bits, with two bytes per pixel: 640 * 480 * 2 = 614400.
                Assert.Equal(640 * 480 * 2, new FileInfo(Save(form, ".raw")).Length);
            });
        }

        /// 保存ダイアログにファイル名を入れて保存する
        static string Save(Form_FVC081CHSAMPLE form, string ext)
        {
            // A GUID in N format gives a fresh temp name on each call, so a file left by an
            // earlier call cannot be mistaken for this one.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ext);
            // The answer is queued before the click so the timer can fill in the dialog as soon as
            // it appears.
            Ui.AnswerSave(file);
            form.ButtonSaveImage.PerformClick();
            Ui.WaitAnswered();
            return file;
        }

        /// 画像ファイルを 24bit の画素 (行を詰めたもの) として読む
        static byte[] Read(string file)
        {
            using (Bitmap bmp = new Bitmap(file))
            {
                Assert.Equal(new Size(640, 480), bmp.Size);
                // LockBits with Format24bppRgb converts whatever the file holds to 24-bit pixels.
                BitmapData data = bmp.LockBits(new Rectangle(Point.Empty, bmp.Size), ImageLockMode.ReadOnly, PixelFormat.Format24bppRgb);
                byte[] pixels = new byte[bmp.Width * 3 * bmp.Height];
                for (int y = 0; y < bmp.Height; y++)
                {
                    // Rows are copied one at a time because Stride can include padding; a
                    // 640-pixel row is 1920 bytes, already a multiple of four, but the loop does
                    // not rely on that.
                    Marshal.Copy(data.Scan0 + y * data.Stride, pixels, y * bmp.Width * 3, bmp.Width * 3);
                }
                bmp.UnlockBits(data);
                return pixels;
            }
        }

        /// コントロールの描画を BMP のバイト列にする
        static byte[] Draw(CFviImageView view)
        {
            using (Bitmap bmp = new Bitmap(view.Width, view.Height))
            using (MemoryStream stream = new MemoryStream())
            {
                // DrawToBitmap renders the control as it is drawn, and saving as BMP turns the
                // result into bytes that Assert.Equal can compare.
                view.DrawToBitmap(bmp, new Rectangle(Point.Empty, bmp.Size));
                bmp.Save(stream, ImageFormat.Bmp);
                return stream.ToArray();
            }
        }
    }
}
