/*
 * Runs a window for inspecting, extracting and assembling PBP packages. Opening a file loads it
 * into eb, whose size, offset and getFile members feed the Open tab summary, the picture viewers
 * and the Extract menu, each guarded by IsNotLoadedCheck. A second package is assembled in
 * new_eboot_data, filled part by part from user files on the New tab or copied from eb by the New
 * menu commands, and update_buttons refreshes the part labels after each change. Save checks
 * new_eboot_data, writes a 40-byte header of offsets and then the eight parts in the same order
 * through blockWriteToFile, and reopens the result as eb.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Ebootr
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// The package currently open for reading. It stays null until Open accepts a file and is
        /// set back to null when the header check fails, which is the state IsNotLoadedCheck
        /// detects.
        /// </summary>
        eboot_file eb;
        /// <summary>
        /// Parts of the package being assembled. The New tab buttons and the New menu commands fill
        /// it, update_buttons reports its lengths, and Save writes it out.
        /// </summary>
        eboot_data_struct new_eboot_data = new eboot_data_struct();
        /// <summary>
        /// Each magic array is compared against the first four bytes of a part with CompareArrays,
        /// so each must stay exactly four bytes long.
        /// </summary>
        byte[] MAGIC_PBP = new byte[] { 0x00, 0x50, 0x42, 0x50 };
        byte[] MAGIC_ELF = new byte[] { 0x7F, 0x45, 0x4C, 0x46 };
        byte[] MAGIC_PNG = new byte[] { 0x89, 0x50, 0x4E, 0x47 };
        byte[] MAGIC_SFO = new byte[] { 0x00, 0x50, 0x53, 0x46 };
        byte[] MAGIC_SND = new byte[] { 0x52, 0x49, 0x46, 0x46 };


        /// <summary>
        /// The New tab is taken out at startup so that it only appears once one of the New commands
        /// has run; update_buttons then sets the part labels for the fresh, empty new_eboot_data.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
            tabControl1.TabPages.Remove(NewTabPage);
            update_buttons();
        }

        /// <summary>
        /// Formats each byte as two uppercase hex digits with a 0x prefix and a trailing space, so
        /// {0x0A, 0xFF} becomes "0x0A 0xFF ". It is only used to show expected and found header
        /// bytes in the error message.
        /// </summary>
        private string ArrToHexString(byte[] arr)
        {
            string output = "";
            foreach (byte b in arr)
            {
                output += string.Format("0x{0:X2} ", b);
            }
            return output;
        }
        /// <summary>
        /// Element-by-element equality: arrays of different lengths are never equal, and two empty
        /// arrays are equal.
        /// </summary>
        private bool CompareArrays(byte[] a, byte[] b)
        {
            if (a.Length == b.Length)
            {
                for (int x = 0; x < a.Length; x++)
                {
                    if (a[x] != b[x]) { return false; }
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Replaces eb with the chosen file, shows its icon and fills the text box with the size
        /// and offset of each part. The new reader is built before the old one is disposed, so if
        /// the constructor throws, the assignment never happens and eb still holds the previous
        /// package.
        /// </summary>
        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog o = new OpenFileDialog();
            o.Filter = "PSP Binary Package files (*.PBP)|*.pbp";
            if (o.ShowDialog() != DialogResult.Cancel)
            {
                eboot_file previous = eb;
                eb = new eboot_file(o.FileName);
                if (previous != null) { previous.Dispose(); }
                // eb is kept only if its first four bytes match the PBP magic. Otherwise it is
                // closed and cleared so that later commands treat nothing as loaded.
                if (!CompareArrays(eb.magic, MAGIC_PBP))
                {
                    // The message shows the expected PBP magic next to the bytes actually read,
                    // both formatted by ArrToHexString.
                    MessageBox.Show(string.Format(
                        MenuResources.InvalidEbootHeader,
                        ArrToHexString(MAGIC_PBP), ArrToHexString(eb.magic)),
                        "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    eb.Dispose();
                    eb = null;
                    return;
                }
                // An icon that is missing or does not decode as an image falls back to the
                // built-in default icon instead of stopping the load.
                try
                {
                    pictureBox1.Image = Image.FromStream(new MemoryStream(eb.getFile(EbootFile.Icon0)));
                }
                catch
                {
                    pictureBox1.Image = MenuResources.default_psp_icon;
                }
                System.Text.StringBuilder eboot_info = new System.Text.StringBuilder();
                eboot_info.AppendLine(new FileInfo(o.FileName).Name);
                // param.sfo is always listed; every other part is listed only when its size is
                // above zero. For example, a part of 2048 bytes at offset 0x28 is shown with its
                // MB value, "(2048 bytes)" and "Found at offset 0x28".
                eboot_info.AppendFormat("param.sfo: {0}{1}MB ({2} bytes){0} Found at offset 0x{3:X}{0}", Environment.NewLine, Program.BytesToMb(eb.size_param), eb.size_param, eb.offset_paramSFO);
                if (eb.size_icon0 > 0)
                { eboot_info.AppendFormat("Icon0.png: {0}{1}MB ({2} bytes){0} Found at offset 0x{3:X}{0}", Environment.NewLine, Program.BytesToMb(eb.size_icon0), eb.size_icon0, eb.offset_icon0); }
                if (eb.size_icon1 > 0)
                { eboot_info.AppendFormat("Icon1.png: {0}{1}MB ({2} bytes){0} Found at offset 0x{3:X}{0}", Environment.NewLine, Program.BytesToMb(eb.size_icon1), eb.size_icon1, eb.offset_icon1); }
                if (eb.size_pic0 > 0)
                { eboot_info.AppendFormat("pic0.png:  {0}{1}MB ({2} bytes){0} Found at offset 0x{3:X}{0}", Environment.NewLine, Program.BytesToMb(eb.size_pic0), eb.size_pic0, eb.offset_pic0); }
                if (eb.size_pic1 > 0)
                { eboot_info.AppendFormat("pic1.png:  {0}{1}MB ({2} bytes){0} Found at offset 0x{3:X}{0}", Environment.NewLine, Program.BytesToMb(eb.size_pic1), eb.size_pic1, eb.offset_pic1); }
                if (eb.size_snd0 > 0)
                { eboot_info.AppendFormat("snd0.at3:  {0}{1}MB ({2} bytes){0} Found at offset 0x{3:X}{0}", Environment.NewLine, Program.BytesToMb(eb.size_snd0), eb.size_snd0, eb.offset_snd0); }
                if (eb.size_psp > 0)
                { eboot_info.AppendFormat("data.psp:  {0}{1}MB ({2} bytes){0} Found at offset 0x{3:X}{0}", Environment.NewLine, Program.BytesToMb(eb.size_psp), eb.size_psp, eb.offset_psp); }
                if (eb.size_psar > 0)
                { eboot_info.AppendFormat("data.psar:  {0}{1}MB ({2} bytes){0} Found at offset 0x{3:X}{0}", Environment.NewLine, Program.BytesToMb(eb.size_psar), eb.size_psar, eb.offset_psar); }
                textBox1.Text = eboot_info.ToString();
            }
        }

        /// <summary>
        /// Sets each New tab button to the byte length of its part. Any exception while reading a
        /// length, such as from a null array, switches that button to its "No ..." label, so every
        /// label is refreshed whatever state the parts are in.
        /// </summary>
        private void update_buttons()
        {
            try { icon0_button.Text = "Icon0.png: " + new_eboot_data.icon0.Length + " bytes"; }
            catch { icon0_button.Text = "No Icon0.png"; }
            try { icon1_button.Text = "Icon1.pmf: " + new_eboot_data.icon1.Length + " bytes"; }
            catch { icon1_button.Text = "No Icon1.pmf"; }
            try { pic0_button.Text = "Pic0.png: " + new_eboot_data.pic0.Length + " bytes"; }
            catch { pic0_button.Text = "No Pic0.png"; }
            try { pic1_button.Text = "Pic1.png: " + new_eboot_data.pic1.Length + " bytes"; }
            catch { pic1_button.Text = "No Pic1.png"; }
            try { snd0_button.Text = "Snd0.at3: " + new_eboot_data.snd0.Length + " bytes"; }
            catch { snd0_button.Text = "No Snd0.at3"; }
            try { param_button.Text = "Param.sfo: " + new_eboot_data.param.Length + " bytes"; }
            catch { param_button.Text = "No Param.sfo"; }
            try { psp_button.Text = "Data.PSP: " + new_eboot_data.psp.Length + " bytes"; }
            catch { psp_button.Text = "No Data.PSP"; }
            try { psar_button.Text = "Data.PSAR: " + new_eboot_data.psar.Length + " bytes"; }
            catch { psar_button.Text = "No Data.PSAR"; }

        }

        /// <summary>
        /// Shows an error and returns false on any failure. The stream is closed on both paths.
        /// </summary>
        private bool BlockWriteFileFromEboot(string filename, EbootFile ebf)
        {
            FileStream fs = null;
            try
            {
                // FileMode.Create truncates an existing file at this path, so an extract replaces
                // what was there.
                fs = new FileStream(filename, FileMode.Create, FileAccess.Write);
                writing_file.Text = GetLogicalFilename(ebf);
                writing_progress.Text = "Reading from eboot...";
                // DoEvents lets the status labels repaint before getFile reads the part, which can
                // block the UI thread for a large part.
                Application.DoEvents();
                byte[] tempData = eb.getFile(ebf);
                Application.DoEvents();
                blockWriteToFile(fs, tempData);
                fs.Close();
                Application.DoEvents();
                writing_file.Text = "";
                return true;
            }
            catch
            {
                // Closing is wrapped on its own so that a failure while closing still reaches the
                // error message and the false result.
                try { if (fs != null) { fs.Close(); } }
                catch { }
                MessageBox.Show("Could not extract " + GetLogicalFilename(ebf) + " to " + filename, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Gives the display name used in status text and error messages; any EbootFile value not
        /// listed falls through to "Unknown".
        /// </summary>
        private string GetLogicalFilename(EbootFile ebf)
        {
            switch (ebf)
            {
                case EbootFile.ParamSFO:
                    return "param.sfo";
                case EbootFile.Icon0:
                    return "Icon0.PNG";
                case EbootFile.Icon1:
                    return "Icon1.PMF";
                case EbootFile.Pic0:
                    return "Pic0.PNG";
                case EbootFile.Pic1:
                    return "Pic1.PNG";
                case EbootFile.Snd0:
                    return "Snd0.AT3";
                case EbootFile.PspBinary:
                    return "Data.psp";
                case EbootFile.Psar:
                    return "Data.Psar";
            }
            return "Unknown";
        }

        /// <summary>
        /// Discards the parts assembled so far without asking, then shows and selects the New tab,
        /// adding it only if it is not already present so that it is never added twice.
        /// </summary>
        private void newFromScratch_Click(object sender, EventArgs e)
        {
            new_eboot_data = new eboot_data_struct();
            if (!tabControl1.TabPages.Contains(NewTabPage)) { tabControl1.TabPages.Add(NewTabPage); }
            tabControl1.SelectedTab = NewTabPage;
            update_buttons();
        }

        /// <summary>
        /// Copies only the parts ticked in the NewEboot dialog from eb into a fresh new_eboot_data.
        /// Each part has a fixed progress step from 1 to 8, so the bar jumps over parts that were
        /// not ticked.
        /// </summary>
        private void newFromSelected_Click(object sender, EventArgs e)
        {
            // IsNotLoadedCheck shows its own error, so returning here needs no further message.
            if (IsNotLoadedCheck()) { return; }
            NewEboot ne = new NewEboot(eb);
            if (ne.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // new_eboot_data is replaced only after the dialog returns OK, so cancelling
                    // keeps the parts assembled so far.
                    new_eboot_data = new eboot_data_struct();
                    toolStripProgressBar1.Value = 0; toolStripProgressBar1.Maximum = 8;
                    if (ne.save_param)
                    {
                        toolStripProgressBar1.Value = 1;
                        writing_file.Text = "Param.SFO:";
                        writing_progress.Text = Program.BytesToMb(eb.size_param) + "MB from open Eboot...";
                        Application.DoEvents();
                        new_eboot_data.param = eb.getFile(EbootFile.ParamSFO);
                    }
                    if (ne.save_icon0)
                    {
                        toolStripProgressBar1.Value = 2;
                        writing_file.Text = "Icon0.PNG:";
                        writing_progress.Text = Program.BytesToMb(eb.size_icon0) + "MB from open Eboot...";
                        Application.DoEvents();
                        new_eboot_data.icon0 = eb.getFile(EbootFile.Icon0);

                    }
                    if (ne.save_icon1)
                    {
                        toolStripProgressBar1.Value = 3;
                        writing_file.Text = "Icon1.pmf :";
                        writing_progress.Text = Program.BytesToMb(eb.size_icon1) + "MB from open Eboot...";
                        Application.DoEvents();
                        new_eboot_data.icon1 = eb.getFile(EbootFile.Icon1);

                    }
                    if (ne.save_pic0)
                    {
                        toolStripProgressBar1.Value = 4;
                        writing_file.Text = "Pic0.png:";
                        writing_progress.Text = Program.BytesToMb(eb.size_pic0) + "MB from open Eboot...";
                        Application.DoEvents();
                        new_eboot_data.pic0 = eb.getFile(EbootFile.Pic0);
                    }
                    if (ne.save_pic1)
                    {
                        toolStripProgressBar1.Value = 5;
                        writing_file.Text = "Pic1.png:";
                        writing_progress.Text = Program.BytesToMb(eb.size_pic1) + "MB from open Eboot...";
                        Application.DoEvents();
                        new_eboot_data.pic1 = eb.getFile(EbootFile.Pic1);
                    }
                    if (ne.save_snd0)
                    {
                        toolStripProgressBar1.Value = 6;
                        writing_file.Text = "snd0.at3:";
                        writing_progress.Text = Program.BytesToMb(eb.size_snd0) + "MB from open Eboot...";
                        Application.DoEvents();
                        new_eboot_data.snd0 = eb.getFile(EbootFile.Snd0);
                    }
                    if (ne.save_psp)
                    {
                        toolStripProgressBar1.Value = 7;
                        writing_file.Text = "Data.PSP:";
                        writing_progress.Text = Program.BytesToMb(eb.size_psp) + "MB from open Eboot...";
                        Application.DoEvents();
                        new_eboot_data.psp = eb.getFile(EbootFile.PspBinary);
                    }
                    if (ne.save_psar)
                    {
                        toolStripProgressBar1.Value = 8;
                        writing_file.Text = "Data.PSAR:";
                        writing_progress.Text = Program.BytesToMb(eb.size_psar) + "MB from open Eboot...";
                        new_eboot_data.psar = eb.getFile(EbootFile.Psar);
                    }
                    this.Text = "Ebootr";
                    writing_file.Text = "";
                    writing_progress.Text = "";
                    update_buttons();
                    if (!tabControl1.TabPages.Contains(NewTabPage)) { tabControl1.TabPages.Add(NewTabPage); }
                    tabControl1.SelectedTab = NewTabPage;
                    toolStripProgressBar1.Value = 0;
                }
                catch (Exception ex)
                {
                    // Any failure while copying shows a message, writes the exception text to a
                    // file on the desktop whose name carries the current file time, and exits the
                    // application; the FormClosing prompt is skipped because the close comes from
                    // Application.Exit.
                    MessageBox.Show(MenuResources.fatalBug, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    File.WriteAllText(
                        Environment.GetFolderPath(Environment.SpecialFolder.Desktop)
                        + "\\ebootrException-" + DateTime.Now.ToFileTime() + ".txt",
                        "crash at " + DateTime.Now.ToString() + Environment.NewLine + ex.ToString());
                    Application.Exit();

                }
            }
        }

        /// <summary>
        /// Decides whether the New tab buttons may store a part. It returns true as soon as the
        /// call on new_eboot_data completes; only when that call throws does it ask the user,
        /// returning false on No and starting a fresh new_eboot_data on Yes.
        /// </summary>
        private bool MakeNewEboot()
        {
            try { new_eboot_data.Equals(null); return true; }
            catch
            {
                DialogResult just_kidding = MessageBox.Show(
                    MenuResources.MakeNewEbootQuestion,
                    "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (just_kidding == DialogResult.No) { return false; }
                else { new_eboot_data = new eboot_data_struct(); return true; }
            }
        }

        /// <summary>
        /// Reads the whole chosen file into memory, or returns null when the dialog is cancelled;
        /// callers use null to keep the part they already hold.
        /// </summary>
        private byte[] getBytesFriendly(string filter)
        {
            OpenFileDialog o = new OpenFileDialog();
            o.Filter = filter;
            if (o.ShowDialog() != DialogResult.Cancel)
            {
                return File.ReadAllBytes(o.FileName);
            }
            return null;

        }

        /// <summary>
        /// The part buttons all follow this pattern: the chosen file replaces the stored part,
        /// cancelling leaves it unchanged, and the labels are refreshed either way.
        /// </summary>
        private void pic0_button_Click(object sender, EventArgs e)
        {
            if (MakeNewEboot())
            {
                byte[] temp = getBytesFriendly("PNG Images (*.png)|*.png");
                if (temp != null) { new_eboot_data.pic0 = temp; }
                update_buttons();
            }
        }

        private void pic1_button_Click(object sender, EventArgs e)
        {
            if (MakeNewEboot())
            {
                byte[] temp = getBytesFriendly("PNG Images (*.png)|*.png");
                if (temp != null) { new_eboot_data.pic1 = temp; }
                update_buttons();
            }
        }

        private void icon0_button_Click(object sender, EventArgs e)
        {
            if (MakeNewEboot())
            {
                byte[] temp = getBytesFriendly("PNG Images (*.png)|*.png");
                if (temp != null) { new_eboot_data.icon0 = temp; }
                update_buttons();
            }
        }

        private void icon1_button_Click(object sender, EventArgs e)
        {
            if (MakeNewEboot())
            {
                byte[] temp = getBytesFriendly("PMF Videos (*.pmf)|*.pmf");
                if (temp != null) { new_eboot_data.icon1 = temp; }
                update_buttons();
            }
        }

        private void snd0_button_Click(object sender, EventArgs e)
        {
            if (MakeNewEboot())
            {
                // The filter also offers WAV and all files; Save later accepts snd0 only if its
                // first four bytes match MAGIC_SND.
                byte[] temp = getBytesFriendly("ATRAC3 Audio (*.at3)|*.at3|WAV Audio (ATRAC3 Codec!) (*.wav)|*.wav|All Files (*.*)|*.*");
                if (temp != null) { new_eboot_data.snd0 = temp; }
                update_buttons();
            }
        }

        private void psp_button_Click(object sender, EventArgs e)
        {
            if (MakeNewEboot())
            {
                byte[] temp = getBytesFriendly("Data.PSP (PSP Binary) |DATA.PSP|Any .PSP File (*.PSP)|*.PSP");
                if (temp != null) { new_eboot_data.psp = temp; }
                update_buttons();
            }
        }

        private void psar_button_Click(object sender, EventArgs e)
        {
            if (MakeNewEboot())
            {
                byte[] temp = getBytesFriendly("PSAR (*.PSAR)|*.psar");
                if (temp != null) { new_eboot_data.psar = temp; }
                update_buttons();
            }
        }

        private void param_button_Click(object sender, EventArgs e)
        {
            // The null-coalescing operator keeps the previous param when the dialog is cancelled,
            // the same result as the temp-and-check pattern in the other part buttons.
            if (MakeNewEboot()) { new_eboot_data.param = getBytesFriendly("SFO Packages (*.SFO)|*.SFO") ?? new_eboot_data.param; update_buttons(); }
        }

        /// <summary>
        /// Copies every part whose size in eb is above zero into a fresh new_eboot_data, with no
        /// dialog; parts of size zero stay as a freshly constructed eboot_data_struct leaves them.
        /// </summary>
        private void newFromEverything_Click(object sender, EventArgs e)
        {
            if (IsNotLoadedCheck()) { return; }
            new_eboot_data = new eboot_data_struct();
            try
            {
                // The bar runs over the eight parts in header order, one step per part, with
                // Maximum set to 8 to match.
                toolStripProgressBar1.Value = 0; toolStripProgressBar1.Maximum = 8;
                if (eb.size_param > 0)
                {
                    toolStripProgressBar1.Value = 1;
                    writing_file.Text = "Param.SFO:";
                    writing_progress.Text = Program.BytesToMb(eb.size_param) + "MB from open Eboot...";
                    Application.DoEvents();
                    new_eboot_data.param = eb.getFile(EbootFile.ParamSFO);
                }
                if (eb.size_icon0 > 0)
                {
                    toolStripProgressBar1.Value = 2;
                    writing_file.Text = "Icon0.PNG:";
                    writing_progress.Text = Program.BytesToMb(eb.size_icon0) + "MB from open Eboot...";
                    Application.DoEvents();
                    new_eboot_data.icon0 = eb.getFile(EbootFile.Icon0);

                }
                if (eb.size_icon1 > 0)
                {
                    toolStripProgressBar1.Value = 3;
                    writing_file.Text = "Icon1.pmf :";
                    writing_progress.Text = Program.BytesToMb(eb.size_icon1) + "MB from open Eboot...";
                    Application.DoEvents();
                    new_eboot_data.icon1 = eb.getFile(EbootFile.Icon1);

                }
                if (eb.size_pic0 > 0)
                {
                    toolStripProgressBar1.Value = 4;
                    writing_file.Text = "Pic0.png:";
                    writing_progress.Text = Program.BytesToMb(eb.size_pic0) + "MB from open Eboot...";
                    Application.DoEvents();
                    new_eboot_data.pic0 = eb.getFile(EbootFile.Pic0);
                }
                if (eb.size_pic1 > 0)
                {
                    toolStripProgressBar1.Value = 5;
                    writing_file.Text = "Pic1.png:";
                    writing_progress.Text = Program.BytesToMb(eb.size_pic1) + "MB from open Eboot...";
                    Application.DoEvents();
                    new_eboot_data.pic1 = eb.getFile(EbootFile.Pic1);
                }
                if (eb.size_snd0 > 0)
                {
                    toolStripProgressBar1.Value = 6;
                    writing_file.Text = "snd0.at3:";
                    writing_progress.Text = Program.BytesToMb(eb.size_snd0) + "MB from open Eboot...";
                    Application.DoEvents();
                    new_eboot_data.snd0 = eb.getFile(EbootFile.Snd0);
                }
                if (eb.size_psp > 0)
                {
                    toolStripProgressBar1.Value = 7;
                    writing_file.Text = "Data.PSP:";
                    writing_progress.Text = Program.BytesToMb(eb.size_psp) + "MB from open Eboot...";
                    Application.DoEvents();
                    new_eboot_data.psp = eb.getFile(EbootFile.PspBinary);
                }
                if (eb.size_psar > 0)
                {
                    toolStripProgressBar1.Value = 8;
                    writing_file.Text = "Data.PSAR:";
                    writing_progress.Text = Program.BytesToMb(eb.size_psar) + "MB from open Eboot...";
                    Application.DoEvents();
                    new_eboot_data.psar = eb.getFile(EbootFile.Psar);
                }
                this.Text = "Ebootr";
                writing_file.Text = "";
                writing_progress.Text = "";
                toolStripProgressBar1.Value = 0;
                update_buttons();
                if (!tabControl1.TabPages.Contains(NewTabPage)) { tabControl1.TabPages.Add(NewTabPage); }
                tabControl1.SelectedTab = NewTabPage;
            }
            catch (Exception ex)
            {
                // Same handling as in newFromSelected_Click: a message, an exception file on the
                // desktop, then Application.Exit.
                MessageBox.Show(MenuResources.fatalBug, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                File.WriteAllText(
                    Environment.GetFolderPath(Environment.SpecialFolder.Desktop)
                    + "\\ebootrException-" + DateTime.Now.ToFileTime() + ".txt",
                    "crash at " + DateTime.Now.ToString() + Environment.NewLine + ex.ToString());
                Application.Exit();

            }
        }

        /// <summary>
        /// Handles the Param.SFO extract item. When eb reports a size of zero the click does
        /// nothing and shows no message.
        /// </summary>
        private void extractToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (IsNotLoadedCheck()) { return; }
            if (eb.size_param > 0)
            {
                SaveFileDialog s = new SaveFileDialog();
                s.Filter = "SFO Files (*.SFO)|*.sfo";
                if (s.ShowDialog() != DialogResult.Cancel) { BlockWriteFileFromEboot(s.FileName, EbootFile.ParamSFO); }
            }
        }

        private void extractDataPSPToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (IsNotLoadedCheck()) { return; }
            if (eb.size_psp > 0)
            {
                SaveFileDialog s = new SaveFileDialog();
                s.Filter = "PSP Files (*.PSP)|*.psp";
                if (s.ShowDialog() != DialogResult.Cancel) { BlockWriteFileFromEboot(s.FileName, EbootFile.PspBinary); }
            }
        }

        /// <summary>
        /// Decodes Pic0 from eb and shows it in a modal ImageView. A missing part or undecodable
        /// data is silently ignored, so the click then shows nothing.
        /// </summary>
        private void view_pic0_button_Click(object sender, EventArgs e)
        {
            if (IsNotLoadedCheck()) { return; }
            try { ImageView IMV = new ImageView(Image.FromStream(new MemoryStream(eb.getFile(EbootFile.Pic0)))); IMV.ShowDialog(); }
            catch { }

        }

        private void view_pic1_button_Click(object sender, EventArgs e)
        {
            if (IsNotLoadedCheck()) { return; }
            try { ImageView IMV = new ImageView(Image.FromStream(new MemoryStream(eb.getFile(EbootFile.Pic1)))); IMV.ShowDialog(); }
            catch { }

        }

        /// <summary>
        /// Returns true when no package is loaded, after showing an error. It reads two eb fields
        /// only to provoke the exception that a null eb raises; the values themselves are not used.
        /// </summary>
        private bool IsNotLoadedCheck()
        {
            try
            {
                var psar_offset = eb.offset_psar;
                var psar_size = eb.size_psar;
                return false;
            }
            catch
            {
                MessageBox.Show(MenuResources.CantMakeNewEbootFromParts, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return true;
            }
        }


        /// <summary>
        /// Checks the assembled parts, asks for a target path, writes header and parts, and then
        /// reopens the written file as eb. Each check that fails shows its message and returns
        /// before any file is created.
        /// </summary>
        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (new_eboot_data.psp.Length == 0 || new_eboot_data.param.Length == 0)
            {
                MessageBox.Show(MenuResources.RequiredDataMissing, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            byte[] arr;

            // Each optional image part must start with the four MAGIC_PNG bytes; parts of length
            // zero skip the check.
            if (new_eboot_data.icon0.Length > 0)
            {
                arr = new byte[4];
                Array.Copy(new_eboot_data.icon0, arr, 4);
                if (!CompareArrays(arr, MAGIC_PNG))
                {
                    MessageBox.Show(MenuResources.BadPNG, "Bad Icon0.png", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            if (new_eboot_data.icon1.Length > 0)
            {
                arr = new byte[4];
                Array.Copy(new_eboot_data.icon1, arr, 4);
            }
            if (new_eboot_data.pic0.Length > 0)
            {
                arr = new byte[4];
                Array.Copy(new_eboot_data.pic0, arr, 4);
                if (!CompareArrays(arr, MAGIC_PNG))
                {
                    MessageBox.Show(MenuResources.BadPNG, "Bad Pic0.png", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            if (new_eboot_data.pic1.Length > 0)
            {
                arr = new byte[4];
                Array.Copy(new_eboot_data.pic1, arr, 4);
                if (!CompareArrays(arr, MAGIC_PNG))
                {
                    MessageBox.Show(MenuResources.BadPNG, "Bad Pic1.png", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            if (new_eboot_data.snd0.Length > 0)
            {
                arr = new byte[4];
                Array.Copy(new_eboot_data.snd0, arr, 4);
                if (!CompareArrays(arr, MAGIC_SND))
                {
                    MessageBox.Show(MenuResources.BadAT3, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            // Data.PSP must start with MAGIC_ELF; its length is already known to be non-zero from
            // the first check.
            if (new_eboot_data.psp.Length > 0)
            {
                arr = new byte[4];
                Array.Copy(new_eboot_data.psp, arr, 4);
                if (!CompareArrays(arr, MAGIC_ELF))
                {
                    MessageBox.Show(MenuResources.BadPSP, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }


            // The combined length is divided by 1024, giving kilobytes to match the 500K in the
            // message. For example, a 300000-byte icon1 and a 250000-byte snd0 give 550000 / 1024,
            // about 537, so the save is refused.
            float pmf_snd_mb = (new_eboot_data.icon1.Length +
                new_eboot_data.snd0.Length) / 1024f;
            if (pmf_snd_mb > 500)
            {
                MessageBox.Show("SND0.AT3 and ICON1.PMF combined must be less " +
                    "than 500K, or neither will play in XMB.", "Size issue", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }


            SaveFileDialog save = new SaveFileDialog();
            save.Filter = "Eboot PBP's (*.pbp)|*.pbp";
            if (save.ShowDialog() == DialogResult.OK)
            {
                // The catch covers the case where eb is null, so saving works without an open
                // package; when the target is the file eb has open, the user must agree before eb
                // is disposed and the Open tab cleared.
                try
                {
                    if (eb.IsOpenFile(save.FileName))
                    {
                        if (MessageBox.Show(MenuResources.CantSaveOpen,
                            "Alert", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No) { return; }
                        eb.Dispose();
                        textBox1.Text = "";
                        pictureBox1.Image = MenuResources.default_psp_icon;
                    }
                }
                catch { }
                this.UseWaitCursor = true;
                this.Invalidate(true);
                Application.DoEvents();
                // The header is 40 bytes: four magic bytes, four fixed bytes, then eight 4-byte
                // offsets at positions 8 to 36 in the order param, icon0, icon1, pic0, pic1, snd0,
                // psp and psar, which is also the order the parts are written in below.
                byte[] pbp_header = new byte[40];
                for (int i = 0; i <= 39; i++) { pbp_header[i] = 0x00; }
                Array.Copy(MAGIC_PBP, pbp_header, 4);
                byte[] verBytes = { 0x00, 0x00, 0x01, 0x00 };
                Array.Copy(verBytes, 0, pbp_header, 4, 4);

                // The first part starts straight after the 40-byte header. Each later offset is
                // the running total, written in the machine's byte order by BitConverter.
                uint fileOffset = 40;
                Array.Copy(BitConverter.GetBytes(fileOffset), 0, pbp_header, 8, 4);

                // If reading a length throws, the offset is not advanced, but finally still writes
                // the slot, so that part and the next start at the same place. The same holds for
                // every step below.
                try { fileOffset += (uint)new_eboot_data.param.Length; }
                catch { }
                finally { Array.Copy(BitConverter.GetBytes(fileOffset), 0, pbp_header, 12, 4); }

                try { fileOffset += (uint)new_eboot_data.icon0.Length; }
                catch { }
                finally { Array.Copy(BitConverter.GetBytes(fileOffset), 0, pbp_header, 16, 4); }

                try { fileOffset += (uint)new_eboot_data.icon1.Length; }
                catch { }
                finally { Array.Copy(BitConverter.GetBytes(fileOffset), 0, pbp_header, 20, 4); }

                try { fileOffset += (uint)new_eboot_data.pic0.Length; }
                catch { }
                finally { Array.Copy(BitConverter.GetBytes(fileOffset), 0, pbp_header, 24, 4); }

                try { fileOffset += (uint)new_eboot_data.pic1.Length; }
                catch { }
                finally { Array.Copy(BitConverter.GetBytes(fileOffset), 0, pbp_header, 28, 4); }

                try { fileOffset += (uint)new_eboot_data.snd0.Length; }
                catch { }
                finally { Array.Copy(BitConverter.GetBytes(fileOffset), 0, pbp_header, 32, 4); }

                // Worked example: param 1000, icon0 5000, psp 200000 and no other parts give
                // offsets 40, 1040, 6040, 6040, 6040, 6040, 6040 and 206040; empty parts share the
                // offset of the part after them, and psar begins where psp ends.
                try { fileOffset += (uint)new_eboot_data.psp.Length; }
                catch { }
                finally { Array.Copy(BitConverter.GetBytes(fileOffset), 0, pbp_header, 36, 4); }

                FileStream writeme = new FileStream(save.FileName, FileMode.Create);
                // The stream is closed and the form enabled again even if a write fails.
                try
                {
                    writing_progress.Text = "Writing PBP Header";
                    writeme.Write(pbp_header, 0, 40);
                    // The form is disabled while the parts are written, because blockWriteToFile
                    // pumps messages and a click could otherwise start another command in the
                    // middle of the write.
                    this.Enabled = false;
                    writing_file.Text = "Param.SFO:";
                    blockWriteToFile(writeme, new_eboot_data.param);
                    writing_file.Text = "icon0.PNG:";
                    blockWriteToFile(writeme, new_eboot_data.icon0);
                    writing_file.Text = "Icon1.PMF:";
                    blockWriteToFile(writeme, new_eboot_data.icon1);
                    writing_file.Text = "Pic0.PNG:";
                    blockWriteToFile(writeme, new_eboot_data.pic0);
                    writing_file.Text = "Pic1.PNG:";
                    blockWriteToFile(writeme, new_eboot_data.pic1);
                    writing_file.Text = "Snd0.AT3:";
                    blockWriteToFile(writeme, new_eboot_data.snd0);
                    writing_file.Text = "Data.PSP:";
                    blockWriteToFile(writeme, new_eboot_data.psp);
                    writing_file.Text = "Data.PSAR:";
                    blockWriteToFile(writeme, new_eboot_data.psar);
                    writing_file.Text = "";
                    toolStripProgressBar1.Value = 0; toolStripProgressBar1.Maximum = 1;
                    Application.DoEvents();
                }
                finally
                {
                    this.Enabled = true;
                    writeme.Close();
                }
                // The saved file is reopened as the current package. The reader it replaces is
                // disposed first.
                if (eb != null) { eb.Dispose(); }
                // The saved package becomes the open one, so the Extract commands and viewers now
                // act on it.
                eb = new eboot_file(save.FileName);
                tabControl1.SelectedTab = OpenTabPage;
                this.UseWaitCursor = false;
            }
        }

        /// <summary>
        /// Writes data to s in blocks, pumping messages and updating the progress bar and label
        /// before each block. The block is 2 MiB by default, a 1/50 share for data of roughly 2 GiB
        /// and more, a 1/32 share for data under 2 MiB, and the whole array when that share rounds
        /// to zero.
        /// </summary>
        private void blockWriteToFile(FileStream s, byte[] data)
        {
            int blocksize = 1024 * 1024 * 2;
            // Examples: 10485760 bytes keep 2097152-byte blocks, five in all; 100000 bytes give
            // 3125-byte blocks, 32 in all; 20 bytes give 20 / 32 = 0, so the next line makes it
            // one 20-byte block. Empty data leaves the size at zero and the loop does not run.
            if (blocksize < data.Length / 1024) { blocksize = data.Length / 50; }
            if (blocksize > data.Length) { blocksize = data.Length / 32; }
            if (blocksize <= 0) { blocksize = data.Length; }
            int offset = 0;
            while (offset < data.Length)
            {
                Application.DoEvents();
                // The bar is scaled with Program.BytesToMb for both the total and the position, so
                // it moves in the units that function returns rather than in bytes.
                toolStripProgressBar1.Maximum = (int)Program.BytesToMb((uint)data.Length);
                toolStripProgressBar1.Value = (int)Program.BytesToMb((uint)offset);
                writing_progress.Text = string.Format("{0}MB of {1}MB",
                    Program.BytesToMb((uint)offset), Program.BytesToMb((uint)data.Length));
                Application.DoEvents();
                byte[] oneblock = new byte[blocksize];
                //the last block only takes what is left of the data
                if (offset + blocksize > data.Length) { oneblock = new byte[data.Length - offset]; }
                Array.Copy(data, offset, oneblock, 0, oneblock.Length);
                s.Write(oneblock, 0, oneblock.Length);
                // Advancing by the full block size, even after a short last block, carries offset
                // to or past data.Length and ends the loop.
                offset += blocksize;
            }
            // The bar is reset to 0 of 1 so it shows empty between parts and after the last one.
            toolStripProgressBar1.Value = 0;
            toolStripProgressBar1.Maximum = 1;
            writing_progress.Text = "";
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Application.Exit raises FormClosing with ApplicationExitCall, which
            // Form1_FormClosing lets through, so the user is asked only once.
            if (MessageBox.Show("Really quit? If you havent saved your eboot, you'll loose your work!", "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                == DialogResult.Yes) { Application.Exit(); }
        }

        private void contentsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens doc\index.html beside the executable with the program associated with it; when
            // the file is missing the menu item does nothing.
            string doc = Application.StartupPath + @"\doc";
            if (File.Exists(doc + @"\index.html"))
            {
                System.Diagnostics.Process.Start(doc + @"\index.html");
            }
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            aboutBox ab = new aboutBox();
            ab.ShowDialog();
        }


        /// <summary>
        /// Same pattern as the Param.SFO extract: nothing happens when eb reports a Data.PSAR size
        /// of zero.
        /// </summary>
        private void extractDataPSARToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (IsNotLoadedCheck()) { return; }
            if (eb.size_psar > 0)
            {
                SaveFileDialog s = new SaveFileDialog();
                s.Filter = "PSAR Files (*.PSAR)|*.psar";
                if (s.ShowDialog() != DialogResult.Cancel) { BlockWriteFileFromEboot(s.FileName, EbootFile.Psar); }
            }
        }

        /// <summary>
        /// Writes Icon0, Icon1, Pic0 and Pic1 under fixed names into the chosen folder, skipping
        /// parts of size zero. Each write reports its own failure and the rest still run, since the
        /// results are not checked.
        /// </summary>
        private void extractImagesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (IsNotLoadedCheck()) { return; }
            FolderBrowserDialog f = new FolderBrowserDialog();
            if (f.ShowDialog() != DialogResult.Cancel)
            {
                if (eb.size_icon0 > 0) { BlockWriteFileFromEboot(f.SelectedPath + "\\Icon0.png", EbootFile.Icon0); }
                if (eb.size_icon1 > 0) { BlockWriteFileFromEboot(f.SelectedPath + "\\Icon1.pmf", EbootFile.Icon1); }
                if (eb.size_pic0 > 0) { BlockWriteFileFromEboot(f.SelectedPath + "\\Pic0.png", EbootFile.Pic0); }
                if (eb.size_pic1 > 0) { BlockWriteFileFromEboot(f.SelectedPath + "\\Pic1.png", EbootFile.Pic1); }
            }
        }

        private void extractSnd0at3ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (IsNotLoadedCheck()) { return; }
            if (eb.size_snd0 > 0)
            {
                SaveFileDialog s = new SaveFileDialog();
                s.Filter = "AT3 Audio (*.at3)|*.at3";
                if (s.ShowDialog() != DialogResult.Cancel) { BlockWriteFileFromEboot(s.FileName, EbootFile.Snd0); }
            }
        }

        private void extractAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (IsNotLoadedCheck()) { return; }
            // The amount offered is the end of Data.PSAR, offset plus size, which covers every
            // part stored before it.
            DialogResult really = MessageBox.Show("Really extract " + Program.BytesToMb(eb.offset_psar + eb.size_psar) + " Mbytes? ", "Really?", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (really == DialogResult.Yes)
            {
                FolderBrowserDialog f = new FolderBrowserDialog();
                if (f.ShowDialog() != DialogResult.Cancel)
                {
                    // Each part of size zero is skipped, and a part that fails shows its own error
                    // without stopping the parts after it.
                    if (eb.size_param > 0)
                    {
                        BlockWriteFileFromEboot(f.SelectedPath + "\\Param.sfo", EbootFile.ParamSFO);
                    }
                    if (eb.size_icon0 > 0)
                    {
                        BlockWriteFileFromEboot(f.SelectedPath + "\\Icon0.png", EbootFile.Icon0);
                    }
                    if (eb.size_icon1 > 0)
                    {
                        BlockWriteFileFromEboot(f.SelectedPath + "\\Icon1.pmf", EbootFile.Icon1);
                    }
                    if (eb.size_pic0 > 0)
                    {
                        BlockWriteFileFromEboot(f.SelectedPath + "\\Pic0.png", EbootFile.Pic0);
                    }
                    if (eb.size_pic1 > 0)
                    {
                        BlockWriteFileFromEboot(f.SelectedPath + "\\Pic1.png", EbootFile.Pic1);
                    }
                    if (eb.size_snd0 > 0)
                    {
                        BlockWriteFileFromEboot(f.SelectedPath + "\\Snd0.at3", EbootFile.Snd0);
                    }
                    if (eb.size_psp > 0)
                    {
                        BlockWriteFileFromEboot(f.SelectedPath + "\\data.psp", EbootFile.PspBinary);
                    }
                    if (eb.size_psar > 0)
                    {
                        BlockWriteFileFromEboot(f.SelectedPath + "\\data.psar", EbootFile.Psar);
                    }
                    this.Text = "Ebootr";
                }
            }

        }

        /// <summary>
        /// Asks before any close that was not started by Application.Exit; the crash handlers and
        /// the Exit menu item close through Application.Exit, so they are never asked here.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason != CloseReason.ApplicationExitCall)
            {
                if (MessageBox.Show("Really quit? If you havent saved your eboot, you'll loose your work!", "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                    == DialogResult.No) { e.Cancel = true; }
            }
        }

        /// <summary>
        /// Composes a still preview on a copy of the background resource so the shared resource
        /// image is not drawn on. The layers go pic1 at the top-left, then icon0, then a
        /// placeholder title when there is no pic1, then pic0 on top.
        /// </summary>
        private void xmb_preview_button_Click(object sender, EventArgs e)
        {
            Image bg = new Bitmap(MenuResources.XmbDefaultBackground);
            Image icon0 = MenuResources.default_psp_icon;
            Graphics g = Graphics.FromImage(bg);
            if (new_eboot_data.icon0.Length > 0)
            {
                // An icon0 that does not decode falls back to the default icon, so the layout
                // below always has an image with a height.
                try { icon0 = Image.FromStream(new MemoryStream(new_eboot_data.icon0)); }
                catch { icon0 = MenuResources.default_psp_icon; }
            }
            if (new_eboot_data.pic1.Length > 0)
            {
                try
                {
                    Image pic1 = Image.FromStream(new MemoryStream(new_eboot_data.pic1));
                    g.DrawImageUnscaled(pic1, new Point(0, 0));
                }
                catch { }
            }
            int pad_from_left = 20;
            // The icon is centred vertically on y = 136, 20 pixels from the left; an 80-pixel-high
            // icon is drawn at y = 136 - 40 = 96.
            int pad_from_bottom_of_middle = 136 - icon0.Height / 2;
            g.DrawImageUnscaled(icon0, new Point(pad_from_left, pad_from_bottom_of_middle));
            if (new_eboot_data.pic1.Length == 0)
            {
                // With an 80-pixel icon the text starts at x = 20 + 164 = 184 and y = 96 + 40 - 10
                // = 126.
                g.DrawString("Eboot Name", new System.Drawing.Font("Arial", 18, FontStyle.Bold), System.Drawing.Brushes.White, pad_from_left + 64+100, pad_from_bottom_of_middle + icon0.Height/2-10);
            }
            try
            {
                // pic0 is placed so that its bottom-right corner sits at (480, 272): a 310 by 180
                // image is drawn at (170, 92). An empty or undecodable pic0 throws and is simply
                // left out.
                Image pic0 = Image.FromStream(new MemoryStream(new_eboot_data.pic0));
                g.DrawImageUnscaled(pic0, new Point(480 - pic0.Width, 272 - pic0.Height));
            }
            catch { }
            ImageView iv = new ImageView(bg);
            iv.ShowDialog();
        }
    }
}
