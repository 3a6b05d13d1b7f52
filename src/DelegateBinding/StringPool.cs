/*
 * Packs a fixed list of strings into one byte array once, on the class's first use, and returns
 * each string by the byte offset where its entry starts. Each entry takes 4 bytes plus twice its
 * length, so a caller's offset must land exactly on an entry's start.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text;

namespace DelegateBinding
{
    internal static class StringPool
    {
        // Each entry: its length in chars as a 4-byte little-endian int, then its UTF-16 chars.
        private static readonly byte[] Pool;

        [MethodImpl(MethodImplOptions.NoInlining)]
        static StringPool()
        {
            string[] strings = new string[]
            {
                ".dll", "{0}\\{1}", "MainWindow.xaml", "/PWDemo;component/app.xaml",
                "密码或密钥为空，请输入后再生成", "x2", "请选择类型！", "不能只选择特殊符号",
                "密码长度必须是1到16之间的整数，请拖动滑块重新选择密码长度", "123", "abc",
                "!", "@", "#", "$", "%", "^", "&", "*", "(", ")", "_", "+", "-", "=", "?", ".", ",", ";", ":", "~",
                "[a-z]", "[0-9]", "/PWDemo;component/mainwindow.xaml"
            };
            MemoryStream stream = new MemoryStream();
            BinaryWriter writer = new BinaryWriter(stream, Encoding.Unicode);
            foreach (string s in strings)
            {
                writer.Write(s.Length);
                writer.Write(s.ToCharArray());
            }
            Pool = stream.ToArray();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string KX0HrYNeb(int offset)
        {
            // Reads the length at offset, skips its 4 bytes and decodes length*2 bytes; offset 0
            // reads 4, decodes bytes 4 to 11 as ".dll", so the next entry starts at 12.
            return Encoding.Unicode.GetString(Pool, offset + 4, BitConverter.ToInt32(Pool, offset) * 2);
        }
    }
}
