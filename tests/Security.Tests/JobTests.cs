/*
 * Runs one job per test through Form1's private handlers, on packages that Ui.Pbp builds from the
 * eight Ui.Sections arrays, and checks what each job shows or writes. The dialogs a handler opens
 * are answered through Ui.Answer, either with text or with an Action<Form> that inspects the
 * opened form. The section arrays are indexed in the order param, icon0, icon1, pic0, pic1, snd0,
 * psp, psar, which the casts to EbootFile also rely on.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Ebootr;
using Xunit;

namespace Security.Tests
{
    /// <summary>
    /// One test a job of the menus and buttons, driven through Form1's handlers.
    /// </summary>
    public class JobTests
    {
        /// <summary>
        /// Before anything is opened, only the Open tab exists, and the form and Save item already
        /// carry their images.
        /// </summary>
        [Fact]
        public void StartShowsTheMenusAndTabs()
        {
            using (var form = new Form1())
            {
                form.Show();
                var menu = Ui.Get<MenuStrip>(form, "menuStrip1");
                Assert.Equal(new[] { "File", "Extract", "Help" }, menu.Items.Cast<ToolStripItem>().Select(i => i.Text));
                var tabs = Ui.Get<TabControl>(form, "tabControl1");
                Assert.Equal(new[] { "Open" }, tabs.TabPages.Cast<TabPage>().Select(t => t.Text));
                Assert.NotNull(form.Icon);
                Assert.NotNull(Ui.Get<ToolStripMenuItem>(form, "saveToolStripMenuItem").Image);
            }
        }

        [Fact]
        public void OpenShowsEachSectionAndIcon0()
        {
            var sections = Ui.Sections();
            var form = Ui.Opened(Ui.Pbp(sections));
            string info = Ui.Get<TextBox>(form, "textBox1").Text;
            // Each entry lists the size in MB and then in bytes, followed by its offset. 0x28 is
            // 40, the header size, so param.sfo begins right after the header.
            Assert.Contains("param.sfo: " + Environment.NewLine + "0MB (8 bytes)" + Environment.NewLine + " Found at offset 0x28", info);
            // data.psar has two spaces after its colon, unlike param.sfo, so the whole prefix is
            // matched.
            Assert.Contains("data.psar:  " + Environment.NewLine + "0MB (3000 bytes)", info);
            Assert.Equal(new Size(10, 12), Ui.Get<PictureBox>(form, "pictureBox1").Image.Size);
        }

        [Fact]
        public void ViewButtonsShowPic0AndPic1()
        {
            var form = Ui.Opened(Ui.Pbp(Ui.Sections()));
            Size shown = Size.Empty;
            // Reads the size of the viewer's background image and closes the viewer so that the
            // modal click returns.
            Action<Form> look = f => { shown = Ui.Get<PictureBox>(f, "pictureBox1").BackgroundImage.Size; f.Close(); };
            Ui.Answer(() => Ui.Click(form, "view_pic0_button_Click"), look);
            Assert.Equal(new Size(30, 20), shown);
            Ui.Answer(() => Ui.Click(form, "view_pic1_button_Click"), look);
            // pic1 is 480 by 272, the same size the XMB preview below produces.
            Assert.Equal(new Size(480, 272), shown);
        }

        [Fact]
        public void NewCompletelyStartsAnEmptyPackage()
        {
            var form = Ui.Opened(Ui.Pbp(Ui.Sections()));
            Ui.Click(form, "newFromEverything_Click");
            // Starting from scratch after copying a package must clear the copied sections and
            // switch to the new-package tab.
            Ui.Click(form, "newFromScratch_Click");
            Assert.Empty(Ui.Get<eboot_data_struct>(form, "new_eboot_data").psp);
            Assert.Equal("NewTabPage", Ui.Get<TabControl>(form, "tabControl1").SelectedTab.Name);
        }

        [Fact]
        public void NewAllFromCurrentCopiesEverySection()
        {
            var sections = Ui.Sections();
            var form = Ui.Opened(Ui.Pbp(sections));
            Ui.Click(form, "newFromEverything_Click");
            var data = Ui.Get<eboot_data_struct>(form, "new_eboot_data");
            Assert.Equal(sections, new[] { data.param, data.icon0, data.icon1, data.pic0, data.pic1, data.snd0, data.psp, data.psar });
            // Section buttons read "<Name>: <n> bytes", and psar holds 3000 bytes in Ui.Sections.
            Assert.Equal("Data.PSAR: 3000 bytes", Ui.Get<Button>(form, "psar_button").Text);
        }

        [Fact]
        public void NewSelectFromCurrentCopiesOnlyTheTickedSections()
        {
            var sections = Ui.Sections();
            // An empty psar gives size 0, so NewEboot.ShowSection disables its checkbox.
            sections[7] = new byte[0];
            var form = Ui.Opened(Ui.Pbp(sections));
            bool psarCanBeTicked = true;
            Action<Form> tick = f =>
            {
                Ui.Get<CheckBox>(f, "param_check").Checked = true;
                Ui.Get<CheckBox>(f, "pic1_check").Checked = true;
                psarCanBeTicked = Ui.Get<CheckBox>(f, "psar_check").Enabled;
            };
            // The tick action runs on the dialog before OK is clicked, and OK copies the ticks
            // into its save_ fields.
            Ui.Answer(() => Ui.Click(form, "newFromSelected_Click"), tick, "OK");
            var data = Ui.Get<eboot_data_struct>(form, "new_eboot_data");
            Assert.False(psarCanBeTicked);
            Assert.Equal(sections[0], data.param);
            Assert.Equal(sections[4], data.pic1);
            // Unticked sections come back as empty arrays, not null.
            Assert.Empty(data.icon0);
            Assert.Empty(data.psp);
        }

        [Fact]
        public void NewFromCurrentAsksForAnOpenPackageFirst()
        {
            var form = new Form1();
            // With no package open, both "from current" commands show the same refusal.
            var shown = Ui.Answer(() => Ui.Click(form, "newFromSelected_Click"), "OK");
            shown.AddRange(Ui.Answer(() => Ui.Click(form, "newFromEverything_Click"), "OK"));
            Assert.Equal(new[] { MenuResources.CantMakeNewEbootFromParts, MenuResources.CantMakeNewEbootFromParts }, shown);
        }

        [Fact]
        public void SectionButtonsLoadAFileAndShowItsSize()
        {
            var form = new Form1();
            Ui.Click(form, "newFromScratch_Click");
            string file = Ui.TempDir() + "/part.bin";
            // 123 zero bytes are loaded into every section in turn, and each button's label must
            // end in the new size.
            File.WriteAllBytes(file, new byte[123]);
            var buttons = new[] { "param", "icon0", "icon1", "pic0", "pic1", "snd0", "psp", "psar" };
            foreach (string b in buttons)
            {
                Ui.Answer(() => Ui.Click(form, b + "_button_Click"), file);
                Assert.EndsWith(": 123 bytes", Ui.Get<Button>(form, b + "_button").Text);
            }
            // snd0 is checked as one sample that the bytes themselves were stored, not only the
            // label.
            Assert.Equal(123, Ui.Get<eboot_data_struct>(form, "new_eboot_data").snd0.Length);
        }

        [Fact]
        public void XmbPreviewDrawsTheSectionsOnTheBackground()
        {
            var form = Ui.Opened(Ui.Pbp(Ui.Sections()));
            Ui.Click(form, "newFromEverything_Click");
            // pic1 is cleared so that the preview background stays black where no other section is
            // drawn.
            Ui.Get<eboot_data_struct>(form, "new_eboot_data").pic1 = new byte[0];
            Bitmap shown = null;
            Ui.Answer(() => Ui.Click(form, "xmb_preview_button_Click"),
                (Action<Form>)(f => { shown = (Bitmap)Ui.Get<PictureBox>(f, "pictureBox1").BackgroundImage; f.Close(); }));
            Assert.Equal(new Size(480, 272), shown.Size);
            Assert.Equal(Color.Black.ToArgb(), shown.GetPixel(5, 5).ToArgb());
            // The red and blue pixels come from the test images in Ui.Sections drawn at their
            // places on the 480 by 272 preview.
            Assert.Equal(Color.Red.ToArgb(), shown.GetPixel(25, 136).ToArgb());
            Assert.Equal(Color.Blue.ToArgb(), shown.GetPixel(470, 265).ToArgb());
        }

        [Fact]
        public void SaveOverTheOpenPackageWritesAndReopensIt()
        {
            var sections = Ui.Sections();
            string path = Ui.Pbp(sections);
            var form = Ui.Opened(path);
            Ui.Click(form, "newFromEverything_Click");
            Ui.Get<eboot_data_struct>(form, "new_eboot_data").icon1 = new byte[0];
            // Saving onto the path of the open package ends with CantSaveOpen, after which the
            // form holds that file open again.
            var shown = Ui.Answer(() => Ui.Click(form, "saveToolStripMenuItem_Click"), path, "OK", "Yes");
            Assert.Equal(MenuResources.CantSaveOpen, shown.Last());
            var eb = Ui.Get<eboot_file>(form, "eb");
            Assert.True(eb.IsOpenFile(path));
            // icon1 was emptied before saving, so the expected section 2 is empty as well.
            sections[2] = new byte[0];
            for (int i = 0; i < 8; i++) { Assert.Equal(sections[i], eb.getFile((EbootFile)i)); }
        }

        /// <summary>
        /// Each handler is paired with its EbootFile value, whose number also indexes the sections
        /// array.
        /// </summary>
        [Theory]
        [InlineData("extractToolStripMenuItem_Click", EbootFile.ParamSFO)]
        [InlineData("extractDataPSPToolStripMenuItem_Click", EbootFile.PspBinary)]
        [InlineData("extractDataPSARToolStripMenuItem_Click", EbootFile.Psar)]
        [InlineData("extractSnd0at3ToolStripMenuItem_Click", EbootFile.Snd0)]
        public void ExtractWritesTheWholeSectionAtOnce(string handler, EbootFile section)
        {
            var sections = Ui.Sections();
            var form = Ui.Opened(Ui.Pbp(sections));
            string target = Ui.TempDir() + "/out.bin";
            Ui.Answer(() => Ui.Click(form, handler), target);
            Assert.Equal(sections[(int)section], File.ReadAllBytes(target));
        }

        [Fact]
        public void ExtractImagesAndAllWriteIntoTheChosenFolder()
        {
            var sections = Ui.Sections();
            var form = Ui.Opened(Ui.Pbp(sections));
            string folder = Ui.TempDir();
            Ui.Answer(() => Ui.Click(form, "extractImagesToolStripMenuItem_Click"), folder);
            // Extract images writes exactly the four image sections under fixed names, sorted here
            // by name.
            Assert.Equal(new[] { "Icon0.png", "Icon1.pmf", "Pic0.png", "Pic1.png" }, Directory.GetFiles(folder).Select(Path.GetFileName).OrderBy(n => n));
            Assert.Equal(sections[3], File.ReadAllBytes(folder + "/Pic0.png"));
            // Extract All asks Yes first and then for the folder. The count stays 8, so it
            // rewrites the four image files under the same names and adds the other four sections.
            Ui.Answer(() => Ui.Click(form, "extractAllToolStripMenuItem_Click"), "Yes", folder);
            Assert.Equal(sections[0], File.ReadAllBytes(folder + "/Param.sfo"));
            Assert.Equal(sections[7], File.ReadAllBytes(folder + "/data.psar"));
            Assert.Equal(8, Directory.GetFiles(folder).Length);
        }

        [Fact]
        public void HelpHasItsPageAndAbout()
        {
            // The help page is read from doc/index.html under the test output directory.
            string page = File.ReadAllText(AppDomain.CurrentDomain.BaseDirectory + "/doc/index.html");
            Assert.Contains("Extract All", page);
            var form = new Form1();
            string about = null;
            Ui.Answer(() => Ui.Click(form, "aboutToolStripMenuItem_Click"),
                (Action<Form>)(f => about = string.Join(" ", Ui.Controls(f).Select(c => c.Text))), "OK");
            Assert.Contains("Security", about);
            // The version comes from the assembly, through aboutBox's version label.
            Assert.Contains("Version 1.0.0", about);
        }

        [Fact]
        public void ExitAndClosingAskFirst()
        {
            var form = new Form1();
            form.Show();
            var shown = Ui.Answer(() => Ui.Click(form, "exitToolStripMenuItem_Click"), "No");
            shown.AddRange(Ui.Answer(form.Close, "No"));
            // Both the Exit item and closing the form ask "Really quit?". Answering No keeps the
            // form shown, and Yes disposes it.
            Assert.Equal(2, shown.Count(m => m.StartsWith("Really quit?")));
            Assert.True(form.Visible);
            Ui.Answer(form.Close, "Yes");
            Assert.True(form.IsDisposed);
        }
    }
}
