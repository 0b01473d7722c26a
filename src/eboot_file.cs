using System;
using System.IO;

namespace Ebootr
{
    /// <summary>
    /// The sections of a PBP package, in the order of the header's offsets.
    /// </summary>
    public enum EbootFile { ParamSFO, Icon0, Icon1, Pic0, Pic1, Snd0, PspBinary, Psar }

    /// <summary>
    /// The sections of a package being built. An absent section is an empty array.
    /// </summary>
    public class eboot_data_struct
    {
        public byte[] param = new byte[0];
        public byte[] icon0 = new byte[0];
        public byte[] icon1 = new byte[0];
        public byte[] pic0 = new byte[0];
        public byte[] pic1 = new byte[0];
        public byte[] snd0 = new byte[0];
        public byte[] psp = new byte[0];
        public byte[] psar = new byte[0];
    }

    /// <summary>
    /// Reads a PBP package, which it keeps open until Dispose. The 40-byte header holds ten
    /// little-endian uint32: the magic, the version, then the offsets of the eight sections in
    /// the order of EbootFile. A section runs to the next one's offset, and data.psar to the end
    /// of the file. A file that is not a PBP is read all the same: the caller checks magic.
    /// </summary>
    public class eboot_file : IDisposable
    {
        string path;
        BinaryReader reader;
        // The eight section offsets, then the file's length, where data.psar ends.
        uint[] offsets = new uint[9];

        public byte[] magic;
        public uint offset_paramSFO, offset_icon0, offset_icon1, offset_pic0, offset_pic1, offset_snd0, offset_psp, offset_psar;
        public uint size_param, size_icon0, size_icon1, size_pic0, size_pic1, size_snd0, size_psp, size_psar;

        public eboot_file(string filename)
        {
            path = Path.GetFullPath(filename);
            reader = new BinaryReader(new FileStream(filename, FileMode.Open, FileAccess.Read, FileShare.Read));
            byte[] header = reader.ReadBytes(40);
            magic = new byte[Math.Min(header.Length, 4)];
            Array.Copy(header, magic, magic.Length);
            // A short file reads as zeros past its end.
            Array.Resize(ref header, 40);
            for (int i = 0; i < 8; i++) { offsets[i] = BitConverter.ToUInt32(header, 8 + 4 * i); }
            offsets[8] = (uint)reader.BaseStream.Length;

            offset_paramSFO = offsets[0]; size_param = offsets[1] - offsets[0];
            offset_icon0 = offsets[1]; size_icon0 = offsets[2] - offsets[1];
            offset_icon1 = offsets[2]; size_icon1 = offsets[3] - offsets[2];
            offset_pic0 = offsets[3]; size_pic0 = offsets[4] - offsets[3];
            offset_pic1 = offsets[4]; size_pic1 = offsets[5] - offsets[4];
            offset_snd0 = offsets[5]; size_snd0 = offsets[6] - offsets[5];
            offset_psp = offsets[6]; size_psp = offsets[7] - offsets[6];
            offset_psar = offsets[7]; size_psar = offsets[8] - offsets[7];
        }

        /// <summary>
        /// The bytes of one section, read from the open file.
        /// </summary>
        public byte[] getFile(EbootFile section)
        {
            int i = (int)section;
            reader.BaseStream.Seek(offsets[i], SeekOrigin.Begin);
            return reader.ReadBytes((int)(offsets[i + 1] - offsets[i]));
        }

        public bool IsOpenFile(string filename)
        {
            return string.Equals(Path.GetFullPath(filename), path, StringComparison.OrdinalIgnoreCase);
        }

        public void Dispose()
        {
            reader.Close();
        }
    }
}
