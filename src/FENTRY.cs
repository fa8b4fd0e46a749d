/*
 * Holds one named file's bytes, loaded either from disk or parsed out of an archive buffer at an
 * entry offset.
 */
using System;
using System.Text;
using System.IO;
using System.Windows.Forms;

namespace Generations_Archive_Editor
{
    class FENTRY
    {
        public string name;
        public byte[] file;
        public FENTRY()
        {
            name = "";
        }

        public FENTRY(String fileName)
        {
            name = Path.GetFileName(fileName);
            file = File.ReadAllBytes(fileName);
        }

        public FENTRY(Byte[] file, int address)
        {
            name = GetCString(file, address + 20);
            // Size is the int at entry offset 4; data starts at the entry-relative offset stored
            // at offset 8.
            this.file = new byte[BitConverter.ToInt32(file, address + 4)];
            Array.Copy(file, address + BitConverter.ToInt32(file, address + 8), this.file, 0, this.file.Length);
        }

        private string GetCString(byte[] file, int address)
        {
            int i;
            // Stops at the first zero byte; with no terminator the scan runs off the array and
            // throws IndexOutOfRangeException.
            for (i = 0; file[address + i] > 0; i++) { };
            return Encoding.ASCII.GetString(file, address, i);
        }
    }
}
