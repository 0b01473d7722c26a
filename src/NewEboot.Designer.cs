namespace Ebootr
{
    partial class NewEboot
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.param_check = new System.Windows.Forms.CheckBox();
            this.icon0_check = new System.Windows.Forms.CheckBox();
            this.icon1_check = new System.Windows.Forms.CheckBox();
            this.pic0_check = new System.Windows.Forms.CheckBox();
            this.pic1_check = new System.Windows.Forms.CheckBox();
            this.snd0_check = new System.Windows.Forms.CheckBox();
            this.psp_check = new System.Windows.Forms.CheckBox();
            this.psar_check = new System.Windows.Forms.CheckBox();
            this.ok_button = new System.Windows.Forms.Button();
            this.cancel_button = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // param_check
            // 
            this.param_check.AutoSize = true;
            this.param_check.Location = new System.Drawing.Point(12, 12);
            this.param_check.Name = "param_check";
            this.param_check.Size = new System.Drawing.Size(200, 17);
            this.param_check.TabIndex = 0;
            this.param_check.Text = "param.sfo";
            this.param_check.UseVisualStyleBackColor = true;
            // 
            // icon0_check
            // 
            this.icon0_check.AutoSize = true;
            this.icon0_check.Location = new System.Drawing.Point(12, 35);
            this.icon0_check.Name = "icon0_check";
            this.icon0_check.Size = new System.Drawing.Size(200, 17);
            this.icon0_check.TabIndex = 1;
            this.icon0_check.Text = "icon0.png";
            this.icon0_check.UseVisualStyleBackColor = true;
            // 
            // icon1_check
            // 
            this.icon1_check.AutoSize = true;
            this.icon1_check.Location = new System.Drawing.Point(12, 58);
            this.icon1_check.Name = "icon1_check";
            this.icon1_check.Size = new System.Drawing.Size(200, 17);
            this.icon1_check.TabIndex = 2;
            this.icon1_check.Text = "icon1.pmf";
            this.icon1_check.UseVisualStyleBackColor = true;
            // 
            // pic0_check
            // 
            this.pic0_check.AutoSize = true;
            this.pic0_check.Location = new System.Drawing.Point(12, 81);
            this.pic0_check.Name = "pic0_check";
            this.pic0_check.Size = new System.Drawing.Size(200, 17);
            this.pic0_check.TabIndex = 3;
            this.pic0_check.Text = "pic0.png";
            this.pic0_check.UseVisualStyleBackColor = true;
            // 
            // pic1_check
            // 
            this.pic1_check.AutoSize = true;
            this.pic1_check.Location = new System.Drawing.Point(12, 104);
            this.pic1_check.Name = "pic1_check";
            this.pic1_check.Size = new System.Drawing.Size(200, 17);
            this.pic1_check.TabIndex = 4;
            this.pic1_check.Text = "pic1.png";
            this.pic1_check.UseVisualStyleBackColor = true;
            // 
            // snd0_check
            // 
            this.snd0_check.AutoSize = true;
            this.snd0_check.Location = new System.Drawing.Point(12, 127);
            this.snd0_check.Name = "snd0_check";
            this.snd0_check.Size = new System.Drawing.Size(200, 17);
            this.snd0_check.TabIndex = 5;
            this.snd0_check.Text = "snd0.at3";
            this.snd0_check.UseVisualStyleBackColor = true;
            // 
            // psp_check
            // 
            this.psp_check.AutoSize = true;
            this.psp_check.Location = new System.Drawing.Point(12, 150);
            this.psp_check.Name = "psp_check";
            this.psp_check.Size = new System.Drawing.Size(200, 17);
            this.psp_check.TabIndex = 6;
            this.psp_check.Text = "data.psp";
            this.psp_check.UseVisualStyleBackColor = true;
            // 
            // psar_check
            // 
            this.psar_check.AutoSize = true;
            this.psar_check.Location = new System.Drawing.Point(12, 173);
            this.psar_check.Name = "psar_check";
            this.psar_check.Size = new System.Drawing.Size(200, 17);
            this.psar_check.TabIndex = 7;
            this.psar_check.Text = "data.psar";
            this.psar_check.UseVisualStyleBackColor = true;
            // 
            // ok_button
            // 
            this.ok_button.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.ok_button.Location = new System.Drawing.Point(76, 200);
            this.ok_button.Name = "ok_button";
            this.ok_button.Size = new System.Drawing.Size(75, 23);
            this.ok_button.TabIndex = 8;
            this.ok_button.Text = "OK";
            this.ok_button.UseVisualStyleBackColor = true;
            this.ok_button.Click += new System.EventHandler(this.ok_button_Click);
            // 
            // cancel_button
            // 
            this.cancel_button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancel_button.Location = new System.Drawing.Point(157, 200);
            this.cancel_button.Name = "cancel_button";
            this.cancel_button.Size = new System.Drawing.Size(75, 23);
            this.cancel_button.TabIndex = 9;
            this.cancel_button.Text = "Cancel";
            this.cancel_button.UseVisualStyleBackColor = true;
            // 
            // NewEboot
            // 
            this.AcceptButton = this.ok_button;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancel_button;
            this.ClientSize = new System.Drawing.Size(244, 235);
            this.Controls.Add(this.param_check);
            this.Controls.Add(this.icon0_check);
            this.Controls.Add(this.icon1_check);
            this.Controls.Add(this.pic0_check);
            this.Controls.Add(this.pic1_check);
            this.Controls.Add(this.snd0_check);
            this.Controls.Add(this.psp_check);
            this.Controls.Add(this.psar_check);
            this.Controls.Add(this.ok_button);
            this.Controls.Add(this.cancel_button);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NewEboot";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Select from Current";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox param_check;
        private System.Windows.Forms.CheckBox icon0_check;
        private System.Windows.Forms.CheckBox icon1_check;
        private System.Windows.Forms.CheckBox pic0_check;
        private System.Windows.Forms.CheckBox pic1_check;
        private System.Windows.Forms.CheckBox snd0_check;
        private System.Windows.Forms.CheckBox psp_check;
        private System.Windows.Forms.CheckBox psar_check;
        private System.Windows.Forms.Button ok_button;
        private System.Windows.Forms.Button cancel_button;
    }
}
