/*
 * Reads packages directly with eboot_file and through Form1's Open handler. It checks the header
 * magic, how offsets and sizes are laid out with one section absent, and how a file that is not a
 * package is refused.
 */
using System.IO;
using Ebootr;
using Xunit;

namespace Security.Tests
{
    public class ReaderTests
    {
        [Fact]
        public void ReadsEachSectionWithAnAbsentOne()
        {
            var sections = Ui.Sections();
            // icon1 is absent, so its size is 0 and its offset equals pic0's.
            sections[2] = new byte[0];
            string path = Ui.Pbp(sections);
            using (var eb = new eboot_file(path))
            {
                Assert.Equal(new byte[] { 0x00, 0x50, 0x42, 0x50 }, eb.magic);
                uint[] offsets = { eb.offset_paramSFO, eb.offset_icon0, eb.offset_icon1, eb.offset_pic0, eb.offset_pic1, eb.offset_snd0, eb.offset_psp, eb.offset_psar };
                uint[] sizes = { eb.size_param, eb.size_icon0, eb.size_icon1, eb.size_pic0, eb.size_pic1, eb.size_snd0, eb.size_psp, eb.size_psar };
                // The first section starts at 40, right after the header, and each offset is the
                // previous one plus its size; with param at 8 bytes, icon0 starts at 48.
                uint offset = 40;
                for (int i = 0; i < 8; i++)
                {
                    Assert.Equal(offset, offsets[i]);
                    Assert.Equal((uint)sections[i].Length, sizes[i]);
                    Assert.Equal(sections[i], eb.getFile((EbootFile)i));
                    offset += sizes[i];
                }
                // The path is compared after normalizing, so a "/./" spelling of the same file
                // matches and a different name does not.
                Assert.True(eb.IsOpenFile(Path.GetDirectoryName(path) + "/./EBOOT.PBP"));
                Assert.False(eb.IsOpenFile(path + ".bak"));
            }
        }

        [Fact]
        public void OpenRefusesAFileThatIsNotAPbp()
        {
            string path = Ui.TempDir() + "/notes.pbp";
            File.WriteAllText(path, "hello");
            var form = new Form1();
            var shown = Ui.Answer(() => Ui.Click(form, "openToolStripMenuItem_Click"), path, "OK");
            // The message shows the expected bytes, then the bytes found, which are the first four
            // characters of "hello", each in hex with a trailing space.
            Assert.Equal(string.Format(MenuResources.InvalidEbootHeader, "0x00 0x50 0x42 0x50 ", "0x68 0x65 0x6C 0x6C "), shown[0]);
            // A refused file leaves no package open.
            Assert.Null(Ui.Get<eboot_file>(form, "eb"));
        }
    }
}
