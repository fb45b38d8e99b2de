// 基板スタンドイン（実機ではない）: 8チャンネル・アナログ入力基板の代わりに、擬似端末の上で
// fmMain が送るコマンド（STX ... ETX）に STX ... ETX で応答する。
//
// 起動: mono BoardStub.exe <ポート名 (COM1)> <プログラムの作業フォルダ> <AIN0..AIN7 の入力電圧 V 8個> <バス割込み番号 0-9>
//   作業フォルダに <ポート名> の名前で擬似端末へのリンクを作り、止められるまで応答する。
//   受けたコマンドは "> "、返した応答は "< " を付けて標準出力に書く。
//
// 計算式（Vfs はレンジのフルスケール。±レンジは -Vfs..+Vfs、rangeIdx が偶数なら±レンジ）:
//   読み値 (G)       ±レンジ: code = 2^21 + round(v / Vfs * 2^21)、0～レンジ: code = 2 * round(v / Vfs * 2^21)
//                    code が 0..2^22-1 の外なら bit22（範囲外）、負側ならさらに bit23
//                    （-2^22..2^23-1 に丸めた code の 24bit 2の補数）
//   ZSレジスタ (S, D..:Z) = 0x800000 + round(v / Vfs * 2^21)
//   FSレジスタ (D..:F)    = 0x200000 + round((Vfs - v) / Vfs * 2^21)
//   EEPROM: 32 アドレス × 8 レコード（チャンネルコード 4桁 + ZS 6桁 + FS 6桁）。起動時と E で全部 F。
using System;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Text;

namespace BoardStub
{
    class Program
    {
        [DllImport("libc")] static extern int posix_openpt(int flags);
        [DllImport("libc")] static extern int grantpt(int fd);
        [DllImport("libc")] static extern int unlockpt(int fd);
        [DllImport("libc")] static extern IntPtr ptsname(int fd);
        [DllImport("libc")] static extern int open(string path, int flags);
        [DllImport("libc")] static extern IntPtr read(int fd, byte[] buf, IntPtr count);
        [DllImport("libc")] static extern IntPtr write(int fd, byte[] buf, IntPtr count);
        [DllImport("libc")] static extern int tcgetattr(int fd, byte[] termios);
        [DllImport("libc")] static extern void cfmakeraw(byte[] termios);
        [DllImport("libc")] static extern int tcsetattr(int fd, int action, byte[] termios);
        [DllImport("libc")] static extern int symlink(string target, string linkPath);
        [DllImport("libc")] static extern int unlink(string path);

        const int O_RDWR = 2;
        const int O_NOCTTY = 0x100;
        const string STX = "\x02";
        const string ETX = "\x03";
        const string ENQ = "\x05";
        const string ACK = "\x10";
        const string NAK = "\x15";
        const string ERASED = "FFFFFFFFFFFFFFFF";

        static readonly double[] volt_fs = { 5.12, 5.12, 2.56, 2.56, 10.24, 10.24 };

        static double[] volt = new double[8];
        static int[] rangeIdx = { 4, 4, 4, 4, 4, 4, 4, 4 };
        static string irq;
        static string[,] rom = new string[32, 8];

        static int Main(string[] args)
        {
            if (args.Length != 11)
            {
                Console.Error.WriteLine("usage: BoardStub <port> <folder> <v0> ... <v7> <irq>");
                return 2;
            }
            for (int i = 0; i < 8; i++)
            {
                volt[i] = double.Parse(args[2 + i], CultureInfo.InvariantCulture);
            }
            irq = args[10];
            Erase();

            int master = posix_openpt(O_RDWR | O_NOCTTY);
            if (master < 0 || grantpt(master) != 0 || unlockpt(master) != 0)
            {
                Console.Error.WriteLine("no pseudo-terminal");
                return 1;
            }
            string slaveName = Marshal.PtrToStringAnsi(ptsname(master));
            // スレーブ側を自分でも開いたままにし、プログラムがポートを閉じても端末が切れないようにする
            int slave = open(slaveName, O_RDWR | O_NOCTTY);
            byte[] termios = new byte[256];
            tcgetattr(slave, termios);
            cfmakeraw(termios);
            tcsetattr(slave, 0, termios);

            string linkPath = System.IO.Path.Combine(args[1], args[0]);
            unlink(linkPath);
            if (symlink(slaveName, linkPath) != 0)
            {
                Console.Error.WriteLine("cannot link " + linkPath);
                return 1;
            }
            Console.WriteLine(linkPath + " -> " + slaveName);

            byte[] buf = new byte[1024];
            StringBuilder frame = null;
            while (true)
            {
                int n = (int)read(master, buf, (IntPtr)buf.Length);
                if (n <= 0)
                {
                    return 1;
                }
                foreach (char c in Encoding.ASCII.GetString(buf, 0, n))
                {
                    if (c.ToString() == STX)
                    {
                        frame = new StringBuilder();
                    }
                    else if (frame != null && c.ToString() == ETX)
                    {
                        string request = frame.ToString();
                        frame = null;
                        string reply = Answer(request);
                        Console.WriteLine("> " + request);
                        Console.WriteLine("< " + reply);
                        byte[] data = Encoding.ASCII.GetBytes(STX + reply + ETX);
                        write(master, data, (IntPtr)data.Length);
                    }
                    else if (frame != null)
                    {
                        frame.Append(c);
                    }
                }
            }
        }

        static void Erase()
        {
            for (int adr = 0; adr < 32; adr++)
            {
                for (int ch = 0; ch < 8; ch++)
                {
                    rom[adr, ch] = ERASED;
                }
            }
        }

        // 要求 1 件に対する応答（STX, ETX を除く）
        static string Answer(string request)
        {
            if (request == ENQ)
            {
                return ACK;
            }
            try
            {
                char cmd = request[0];
                string ch = request.Substring(1, 1);
                int chNo = Convert.ToInt32(ch, 16);
                string arg = request.Substring(3);
                string reply;
                if (request[2] != ':')
                {
                    return NAK;
                }
                switch (cmd)
                {
                    case 'P':
                        if (arg.Length != 5)
                        {
                            return NAK;
                        }
                        int range = int.Parse(arg.Substring(4, 1));
                        if (range >= volt_fs.Length)
                        {
                            return NAK;
                        }
                        rangeIdx[chNo] = range;
                        return "P" + ch + ":O";
                    case 'B':
                    case 'C':
                        if (arg != "Z" && !(cmd == 'C' && arg == "F"))
                        {
                            return NAK;
                        }
                        return cmd + ch + ":O";
                    case 'S':
                    case 'D':
                        if (arg == "Z")
                        {
                            return cmd + ch + ":O" + Register(0x800000, volt[chNo], chNo);
                        }
                        if (cmd == 'D' && arg == "F")
                        {
                            return cmd + ch + ":O" + Register(0x200000, volt_fs[rangeIdx[chNo]] - volt[chNo], chNo);
                        }
                        return NAK;
                    case 'F':
                        if (arg != "E" && !(arg.Length == 33 && arg[0] == 'S'))
                        {
                            return NAK;
                        }
                        return "F0:O";
                    case 'G':
                        reply = "G" + irq + ":O";
                        for (int i = 0; i < 8; i++)
                        {
                            reply += Reading(i).ToString("X6");
                        }
                        return reply;
                    case 'R':
                        int rdAdr = int.Parse(arg);
                        reply = "R0:O";
                        for (int i = 0; i < 8; i++)
                        {
                            reply += rom[rdAdr, i];
                        }
                        return reply;
                    case 'W':
                        if (arg.Length != 2 + 8 * 16)
                        {
                            return NAK;
                        }
                        int wrAdr = int.Parse(arg.Substring(0, 2));
                        for (int i = 0; i < 8; i++)
                        {
                            rom[wrAdr, i] = arg.Substring(2 + i * 16, 16);
                        }
                        return "W0:O";
                    case 'E':
                        Erase();
                        return "E0:O";
                }
            }
            catch (Exception)
            {
            }
            return NAK;
        }

        // 入力 v のフルスケール比を 2^21 単位にしたコード
        static int Code(double v, int ch)
        {
            return (int)Math.Round(v / volt_fs[rangeIdx[ch]] * (1 << 21));
        }

        static string Register(int center, double v, int ch)
        {
            return Math.Max(0, Math.Min(0xFFFFFF, center + Code(v, ch))).ToString("X6");
        }

        static int Reading(int ch)
        {
            int code;
            if ((rangeIdx[ch] & 0x01) == 0)
            {
                code = (1 << 21) + Code(volt[ch], ch);
            }
            else
            {
                code = 2 * Code(volt[ch], ch);
            }
            code = Math.Max(-(1 << 22), Math.Min((1 << 23) - 1, code));
            return code & 0xFFFFFF;
        }
    }
}
