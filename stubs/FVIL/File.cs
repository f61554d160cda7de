// FVIL ライブラリの代替 (stand-in): このプログラムの呼び出しから書いたもの。本物のライブラリではない。
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using FVIL.Data;

namespace FVIL.File
{
    /// 画像ファイルの入出力
    public static class Function
    {
        /// 画像を拡張子の示す形式で保存する。.raw は画素をそのまま、.pat はヘッダ (幅、高さ、ビット数) と画素
        public static void SaveImageFile(string fileName, CFviImage image)
        {
            const string function = "SaveImageFile";
            string ext = Path.GetExtension(fileName).ToLowerInvariant();
            ImageFormat format = null;
            switch (ext)
            {
                case ".bmp":
                case ".dib":
                    format = ImageFormat.Bmp;
                    break;
                case ".png":
                    format = ImageFormat.Png;
                    break;
                case ".jpg":
                case ".jpeg":
                    format = ImageFormat.Jpeg;
                    break;
                case ".tif":
                case ".tiff":
                    format = ImageFormat.Tiff;
                    break;
                case ".raw":
                case ".pat":
                    break;
                default:
                    throw new CFviException(function, CFviException.UnsupportedFormat, "unsupported file type: " + ext);
            }

            try
            {
                if (format != null)
                {
                    if (image.Bits == 16)
                    {
                        throw new CFviException(function, CFviException.UnsupportedImage, "16-bit images can be saved only as raw");
                    }
                    using (Bitmap bmp = image.ToBitmap())
                    {
                        bmp.Save(fileName, format);
                    }
                    return;
                }
                using (BinaryWriter writer = new BinaryWriter(System.IO.File.Create(fileName)))
                {
                    if (ext == ".pat")
                    {
                        writer.Write(image.Width);
                        writer.Write(image.Height);
                        writer.Write(image.Bits);
                    }
                    writer.Write(image.Pixels);
                }
            }
            catch (System.Exception e) when (!(e is CFviException))
            {
                throw new CFviException(function, CFviException.FileError, e.Message);
            }
        }
    }
}
