/*
 * Dialog that lists the eight sections of an open package with their byte sizes and lets the user
 * tick which ones to copy into a new package. The constructor labels and enables each checkbox
 * from the eboot_file sizes. The OK handler copies the ticks into the public save_ fields, which
 * the caller reads after the dialog closes.
 */
using System;
using System.Windows.Forms;

namespace Ebootr
{
    public partial class NewEboot : Form
    {
        /// <summary>
        /// These stay false unless OK is pressed, because only ok_button_Click assigns them; a
        /// cancelled dialog leaves every one false.
        /// </summary>
        public bool save_param, save_icon0, save_icon1, save_pic0, save_pic1, save_snd0, save_psp, save_psar;

        public NewEboot(eboot_file eb)
        {
            InitializeComponent();
            ShowSection(param_check, eb.size_param);
            ShowSection(icon0_check, eb.size_icon0);
            ShowSection(icon1_check, eb.size_icon1);
            ShowSection(pic0_check, eb.size_pic0);
            ShowSection(pic1_check, eb.size_pic1);
            ShowSection(snd0_check, eb.size_snd0);
            ShowSection(psp_check, eb.size_psp);
            ShowSection(psar_check, eb.size_psar);
        }

        /// <summary>
        /// Adds the section's size to its name. Only a section the package holds can be ticked.
        /// </summary>
        private void ShowSection(CheckBox box, uint size)
        {
            box.Text += " (" + size + " bytes)";
            box.Enabled = size > 0;
        }

        /// <summary>
        /// The button's DialogResult closes the dialog after this runs, so the fields are already
        /// set when ShowDialog returns OK.
        /// </summary>
        private void ok_button_Click(object sender, EventArgs e)
        {
            save_param = param_check.Checked;
            save_icon0 = icon0_check.Checked;
            save_icon1 = icon1_check.Checked;
            save_pic0 = pic0_check.Checked;
            save_pic1 = pic1_check.Checked;
            save_snd0 = snd0_check.Checked;
            save_psp = psp_check.Checked;
            save_psar = psar_check.Checked;
        }
    }
}
