// FVC08 ボードの代替 (stand-in): このプログラムの呼び出しから書いたもの。本物のボードもドライバも使わない。
// iniファイルの値でボードを開き、合成したカメラ画像を返す。シリアルのカメラは受け取ったデータをそのまま返す。
using System;
using System.Collections.Generic;
using System.Globalization;
using FVIL.Data;

namespace FVIL.Video
{
    /// ビデオの生成
    public static class Function
    {
        /// iniファイルを読み、開いたボードを返す
        public static CFviVideoFVC08 CreateInstance(string iniFile)
        {
            const string function = "CreateInstance";
            string[] lines;
            try
            {
                lines = System.IO.File.ReadAllLines(iniFile);
            }
            catch (Exception e)
            {
                throw new CFviException(function, CFviException.FileError, e.Message);
            }

            // "キー=値" の行だけを読む。[セクション] と ; のコメントは読み飛ばす
            Dictionary<string, string> values = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (string line in lines)
            {
                int eq = line.IndexOf('=');
                if (eq > 0 && !line.TrimStart().StartsWith(";"))
                {
                    values[line.Substring(0, eq).Trim()] = line.Substring(eq + 1).Trim();
                }
            }
            Func<string, string> text = key =>
            {
                string value;
                if (!values.TryGetValue(key, out value))
                {
                    throw new CFviException(function, CFviException.BadValue, key + " is missing in " + iniFile);
                }
                return value;
            };
            Func<string, CFviException> bad = key => new CFviException(function, CFviException.BadValue, key + " is not a number in " + iniFile);
            Func<string, uint> number = key =>
            {
                uint n;
                if (!uint.TryParse(text(key), NumberStyles.None, CultureInfo.InvariantCulture, out n))
                {
                    throw bad(key);
                }
                return n;
            };

            int comp1;
            if (!int.TryParse(text("Comp1"), NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out comp1))
            {
                throw bad("Comp1");
            }
            double cycle;
            if (!double.TryParse(text("TriggerCycleTime"), NumberStyles.Float, CultureInfo.InvariantCulture, out cycle))
            {
                throw bad("TriggerCycleTime");
            }

            CFviVideoFVC08 video = new CFviVideoFVC08((int)number("Width"), (int)number("Height"), (int)number("Bits"));
            video.Trigger = number("Trigger");
            video.ExposureTime = number("ExposureTime");
            video.TriggerCycleTime = cycle;
            video.LineSensorMode = new CFviLineSensorMode { LsEnable = number("LsEnable"), EncEnable = number("EncEnable") };
            video.EncoderParam = new CFviEncoderParam3
            {
                Signal = number("Signal"),
                Mlt = number("Mlt"),
                Start = number("Start"),
                Pulse = number("Pulse"),
                Comp1 = comp1,
                Comp2 = number("Comp2"),
                Init = number("Init"),
                Cntenb = number("Cntenb"),
                Swapab = number("Swapab"),
                Signalsource = number("Signalsource"),
            };
            return video;
        }
    }

    /// エンコーダのパラメータ
    public struct CFviEncoderParam3
    {
        public uint Signal;
        public uint Mlt;
        public uint Start;
        public uint Pulse;
        public int Comp1;
        public uint Comp2;
        public uint Init;
        public uint Cntenb;
        public uint Swapab;
        public uint Signalsource;
    }

    /// ラインセンサモード
    public struct CFviLineSensorMode
    {
        public uint LsEnable;
        public uint EncEnable;
    }

    /// FVC08 ボード (1チャンネル)
    public class CFviVideoFVC08
    {
        readonly int m_width;
        readonly int m_height;
        readonly int m_bits;
        bool m_open = true;
        int m_frame;

        internal CFviVideoFVC08(int width, int height, int bits)
        {
            m_width = width;
            m_height = height;
            m_bits = bits;
            Sio = new CFviSio();
        }

        /// トリガモード
        public uint Trigger { get; set; }
        /// 露光時間 (us)
        public uint ExposureTime { get; set; }
        /// トリガ周期 (us)
        public double TriggerCycleTime { get; set; }
        /// エンコーダのパラメータ (取得するとコピーが返る)
        public CFviEncoderParam3 EncoderParam { get; set; }
        /// ラインセンサモード (取得するとコピーが返る)
        public CFviLineSensorMode LineSensorMode { get; set; }
        /// カメラのシリアルポート
        public CFviSio Sio { get; private set; }

        /// 開いているか
        public bool IsOpen()
        {
            return m_open;
        }

        /// ボードを閉じる
        public void Close()
        {
            m_open = false;
            Sio.Close();
        }

        /// 画像をボードの画像サイズと画素型にする
        public void ChangeImageSize(CFviImage image)
        {
            image.Resize(m_width, m_height, m_bits, "ChangeImageSize");
        }

        /// 次のフレームを取り込む。模様は取り込むごとに1画素ずれ、明るさは露光時間に比例して 1000us で最大になる
        public void GrabImageSync(CFviImage image)
        {
            const string function = "GrabImageSync";
            if (!m_open)
            {
                throw new CFviException(function, CFviException.NotOpen, "the board is closed");
            }
            if (image.Width != m_width || image.Height != m_height || image.Bits != m_bits)
            {
                throw new CFviException(function, CFviException.ImageMismatch, "the image does not match the board");
            }
            double gain = Math.Min(ExposureTime, 1000u) / 1000.0;
            int frame = m_frame++;
            byte[] pixels = image.Pixels;
            int i = 0;
            for (int y = 0; y < m_height; y++)
            {
                for (int x = 0; x < m_width; x++)
                {
                    int level = (x + y + frame) & 0xFF;
                    switch (m_bits)
                    {
                        case 8:
                            pixels[i++] = (byte)(level * gain);
                            break;
                        case 16:
                            int value = (int)(level * 257 * gain);
                            pixels[i++] = (byte)value;
                            pixels[i++] = (byte)(value >> 8);
                            break;
                        default:
                            pixels[i++] = (byte)(level * gain);
                            pixels[i++] = (byte)(((x + frame) & 0xFF) * gain);
                            pixels[i++] = (byte)(((y + frame) & 0xFF) * gain);
                            break;
                    }
                }
            }
        }
    }

    /// カメラのシリアルポート。代替のカメラは受け取ったデータに CR (13) を付けて返す
    public class CFviSio
    {
        bool m_open;

        internal CFviSio()
        {
        }

        /// ポートを開く
        public void Open()
        {
            m_open = true;
        }

        /// ポートを閉じる
        public void Close()
        {
            m_open = false;
        }

        /// データを送り、カメラの応答を返す
        public List<byte> SendData(List<byte> data, int timeout)
        {
            if (!m_open)
            {
                throw new CFviException("SendData", CFviException.NotOpen, "the port is closed");
            }
            List<byte> reply = new List<byte>(data);
            reply.Add(13);
            return reply;
        }
    }
}
