/*
 * Drives Form1 through its handlers to check three things. Save must refuse a bad or missing
 * section with the right message. data.psar must extract without data.psp. Cancelling a second
 * param file dialog must keep the param.sfo already loaded.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Ebootr;
using Xunit;

namespace Security.Tests
{
    /// <summary>
    /// The checks that Save makes, and the faults that once gave wrong results.
    /// </summary>
    public class FaultTests
    {
        /// <summary>
        /// Each row puts the given bytes into one section of a package copied from a valid one, so
        /// only that section breaks Save and only its message is expected.
        /// </summary>
        [Theory]
        [InlineData("psp", new byte[0], "RequiredDataMissing")]
        [InlineData("icon0", new byte[] { 0x47, 0x49, 0x46, 0x38 }, "BadPNG")]
        [InlineData("pic0", new byte[] { 0xFF, 0xD8, 0xFF, 0xE0 }, "BadPNG")]
        [InlineData("pic1", new byte[] { 0x42, 0x4D, 0x36, 0x00 }, "BadPNG")]
        [InlineData("snd0", new byte[] { 0x4F, 0x67, 0x67, 0x53 }, "BadAT3")]
        [InlineData("psp", new byte[] { 0x4D, 0x5A, 0x90, 0x00 }, "BadPSP")]
        [InlineData("icon1", null, "SND0.AT3 and ICON1.PMF combined must be less than 500K, or neither will play in XMB.")]
        public void SaveRefusesABadSection(string section, byte[] bytes, string message)
        {
            var form = Ui.Opened(Ui.Pbp(Ui.Sections()));
            Ui.Click(form, "newFromEverything_Click");
            var data = Ui.Get<eboot_data_struct>(form, "new_eboot_data");
            // Without bytes, icon1 grows to 500K, which with snd0 is over the limit.
            typeof(eboot_data_struct).GetField(section).SetValue(data, bytes ?? new byte[500 * 1024]);
            var shown = Ui.Answer(() => Ui.Click(form, "saveToolStripMenuItem_Click"), "OK");
            // The message is looked up as a resource name first and falls back to the text itself,
            // which is how the last row's literal size-limit message is compared.
            Assert.Equal(MenuResources.ResourceManager.GetString(message) ?? message, shown.Single());
        }

        [Fact]
        public void ExtractDataPsarWorksWithoutDataPsp()
        {
            var sections = Ui.Sections();
            // Index 6 is data.psp, so the package has no psp section, while data.psar at index 7
            // still holds its bytes.
            sections[6] = new byte[0];
            var form = Ui.Opened(Ui.Pbp(sections));
            string target = Ui.TempDir() + "/data.psar";
            Ui.Answer(() => Ui.Click(form, "extractDataPSARToolStripMenuItem_Click"), target);
            Assert.Equal(sections[7], File.ReadAllBytes(target));
        }

        [Fact]
        public void CancellingTheParamDialogKeepsParam()
        {
            var form = new Form1();
            Ui.Click(form, "newFromScratch_Click");
            string file = Ui.TempDir() + "/PARAM.SFO";
            // Five bytes are written, which the two asserts below check as the stored length and
            // the button label.
            File.WriteAllBytes(file, new byte[] { 0x00, 0x50, 0x53, 0x46, 7 });
            Ui.Answer(() => Ui.Click(form, "param_button_Click"), file);
            // The second dialog is cancelled, so the param loaded by the first must survive.
            Ui.Answer(() => Ui.Click(form, "param_button_Click"), "Cancel");
            Assert.Equal(5, Ui.Get<eboot_data_struct>(form, "new_eboot_data").param.Length);
            Assert.Equal("Param.sfo: 5 bytes", Ui.Get<Button>(form, "param_button").Text);
            // Save goes on to its next check instead of failing on a missing param.sfo.
            var shown = Ui.Answer(() => Ui.Click(form, "saveToolStripMenuItem_Click"), "OK");
            // A new-from-scratch package has no data.psp, so this is the one message Save shows
            // after accepting the param.
            Assert.Equal(new[] { MenuResources.RequiredDataMissing }, shown);
        }
    }
}
