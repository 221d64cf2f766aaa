// Stand-in for SignaturePad.Forms (not served by NuGet): a minimal PNG writer for the signature
// picture: 8-bit RGBA, no row filter, zlib data made with DeflateStream.
using System.IO;
using System.IO.Compression;
using System.Text;

namespace SignaturePad.Forms
{
    static class PngEncoder
    {
        static readonly uint[] CrcTable = MakeCrcTable();

        /// <summary>rgba holds width*height pixels, 4 bytes each, row by row from the top.</summary>
        public static byte[] Encode(int width, int height, byte[] rgba)
        {
            var output = new MemoryStream();
            output.Write(new byte[] { 0x89, 0x50, 0x4E, 0x47, 0x0D, 0x0A, 0x1A, 0x0A }, 0, 8);

            var header = new MemoryStream();
            WriteUInt32(header, (uint)width);
            WriteUInt32(header, (uint)height);
            header.Write(new byte[] { 8, 6, 0, 0, 0 }, 0, 5); // depth 8, RGBA, deflate, filter set 0, no interlace
            WriteChunk(output, "IHDR", header.ToArray());

            // Raw scanlines: filter byte 0, then the row's pixels.
            int stride = width * 4;
            var raw = new byte[(stride + 1) * height];
            for (int y = 0; y < height; y++)
                System.Buffer.BlockCopy(rgba, y * stride, raw, y * (stride + 1) + 1, stride);
            WriteChunk(output, "IDAT", Zlib(raw));

            WriteChunk(output, "IEND", new byte[0]);
            return output.ToArray();
        }

        static byte[] Zlib(byte[] data)
        {
            var ms = new MemoryStream();
            ms.WriteByte(0x78);
            ms.WriteByte(0x9C);
            using (var deflate = new DeflateStream(ms, CompressionLevel.Optimal, true))
                deflate.Write(data, 0, data.Length);
            WriteUInt32(ms, Adler32(data));
            return ms.ToArray();
        }

        static uint Adler32(byte[] data)
        {
            uint a = 1, b = 0;
            foreach (byte d in data)
            {
                a = (a + d) % 65521;
                b = (b + a) % 65521;
            }
            return (b << 16) | a;
        }

        static void WriteChunk(Stream s, string type, byte[] data)
        {
            byte[] typeBytes = Encoding.ASCII.GetBytes(type);
            WriteUInt32(s, (uint)data.Length);
            s.Write(typeBytes, 0, 4);
            s.Write(data, 0, data.Length);
            uint crc = 0xFFFFFFFF;
            crc = UpdateCrc(crc, typeBytes);
            crc = UpdateCrc(crc, data);
            WriteUInt32(s, crc ^ 0xFFFFFFFF);
        }

        static uint UpdateCrc(uint crc, byte[] bytes)
        {
            foreach (byte b in bytes)
                crc = CrcTable[(crc ^ b) & 0xFF] ^ (crc >> 8);
            return crc;
        }

        static uint[] MakeCrcTable()
        {
            var table = new uint[256];
            for (uint n = 0; n < 256; n++)
            {
                uint c = n;
                for (int k = 0; k < 8; k++)
                    c = (c & 1) != 0 ? 0xEDB88320 ^ (c >> 1) : c >> 1;
                table[n] = c;
            }
            return table;
        }

        static void WriteUInt32(Stream s, uint v)
        {
            s.WriteByte((byte)(v >> 24));
            s.WriteByte((byte)(v >> 16));
            s.WriteByte((byte)(v >> 8));
            s.WriteByte((byte)v);
        }
    }
}
