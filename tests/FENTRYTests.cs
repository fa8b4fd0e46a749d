/*
 * Xunit tests that FENTRY reads an entry's name and bytes either from an archive offset or from a
 * file on disk.
 */
using System;
using System.IO;
using Xunit;

namespace Generations_Archive_Editor
{
    public class FENTRYTests
    {
        [Fact]
        public void ReadsEntryAtHeader()
        {
            var archive = new byte[40];
            archive[8] = 3;
            archive[12] = 33;
            archive[24] = (byte)'a';
            archive[37] = 5;
            archive[39] = 7;
            // The entry is read from offset 4 of the 40-byte buffer, whose unset bytes stay zero.
            var entry = new FENTRY(archive, 4);
            Assert.Equal("a", entry.name);
            Assert.Equal(new byte[] { 5, 0, 7 }, entry.file);
            // Offset 19 on the same buffer must throw.
            Assert.Throws<IndexOutOfRangeException>(() => new FENTRY(archive, 19));
        }

        [Fact]
        public void ReadsFileByName()
        {
            var path = Path.Combine(Path.GetTempPath(), "a.bin");
            File.WriteAllBytes(path, new byte[] { 1, 2 });
            var entry = new FENTRY(path);
            // The expected name drops the temp directory.
            Assert.Equal("a.bin", entry.name);
            Assert.Equal(new byte[] { 1, 2 }, entry.file);
        }
    }
}
