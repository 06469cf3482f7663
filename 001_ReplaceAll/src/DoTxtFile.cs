using System;
using System.IO;
using System.Linq;
using System.Text;

namespace ReplaceAll
{
    /// <summary>
    /// One target file: read and written in its own encoding, and backed up beside itself.
    /// </summary>
    public class DoTxtFile
    {
        private String FilePath;
        private Encoding FileEncoding;

        public DoTxtFile(String path)
        {
            FilePath = path;
        }

        /// <summary>
        /// The file's encoding: UTF-8 or UTF-16 by their byte order mark, else UTF-8 without one,
        /// else GB2312. Throws ArgumentException for content that none of these reads, such as a
        /// file with a NUL byte.
        /// </summary>
        public Encoding GetEncodingOfFileTest()
        {
            byte[] bytes = File.ReadAllBytes(FilePath);
            foreach (Encoding bom in new Encoding[] { new UTF8Encoding(true), Encoding.Unicode, Encoding.BigEndianUnicode })
            {
                byte[] preamble = bom.GetPreamble();
                if (bytes.Take(preamble.Length).SequenceEqual(preamble))
                {
                    return bom;
                }
            }
            if (Array.IndexOf(bytes, (byte)0) < 0)
            {
                try
                {
                    new UTF8Encoding(false, true).GetString(bytes);
                    return new UTF8Encoding(false);
                }
                catch (DecoderFallbackException)
                {
                }
                // Mono's GB2312 decoder does not refuse a bad sequence, so the text must encode
                // back to the same bytes.
                Encoding gb2312 = Encoding.GetEncoding("gb2312");
                if (gb2312.GetBytes(gb2312.GetString(bytes)).SequenceEqual(bytes))
                {
                    return gb2312;
                }
            }
            throw new ArgumentException(String.Format("无法识别文件的编码：{0}", FilePath));
        }

        // A file that is not readable text is taken byte for byte (ISO-8859-1), so the parts that
        // are not changed are written back as they were. Found once: Writetxt writes back what
        // Readtxt read.
        private Encoding GetEncodingOfFile()
        {
            if (FileEncoding == null)
            {
                try
                {
                    FileEncoding = GetEncodingOfFileTest();
                }
                catch (ArgumentException)
                {
                    FileEncoding = Encoding.GetEncoding(28591);
                }
            }
            return FileEncoding;
        }

        public String Readtxt()
        {
            return File.ReadAllText(FilePath, GetEncodingOfFile());
        }

        public void Writetxt(String str)
        {
            File.WriteAllText(FilePath, str, GetEncodingOfFile());
        }

        public void CopyBak()
        {
            File.Copy(FilePath, FilePath + ".bak", true);
        }
    }
}
