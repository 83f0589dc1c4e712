namespace CharRibbonLibrary
{
    partial class Form1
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.charRibbon1 = new CharRibbon.CharRibbon();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.ribbonPaneltab2 = new CharRibbon.RibbonPaneltab();
            this.charCheckBox2 = new CharRibbon.CharCheckBox();
            this.charCheckBox1 = new CharRibbon.CharCheckBox();
            this.ribbonPaneltab1 = new CharRibbon.RibbonPaneltab();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.charStatusStrip1 = new CharRibbon.CharStatusStrip();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.office2007BlackToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.office2007SilverToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.office2007BlueToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.charRadioButton3 = new CharRibbon.CharRadioButton();
            this.charRadioButton2 = new CharRibbon.CharRadioButton();
            this.charRadioButton1 = new CharRibbon.CharRadioButton();
            this.ribbonPaneltab3 = new CharRibbon.RibbonPaneltab();
            this.charButton1 = new CharRibbon.CharButton();
            this.charButton2 = new CharRibbon.CharButton();
            this.charVBCodeStyleToolStrip1 = new CharRibbon.CharVBCodeStyleToolStrip();
            this.ribbonPaneltab4 = new CharRibbon.RibbonPaneltab();
            this.charRibbon1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.ribbonPaneltab2.SuspendLayout();
            this.ribbonPaneltab1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.charStatusStrip1.SuspendLayout();
            this.ribbonPaneltab3.SuspendLayout();
            this.SuspendLayout();
            // 
            // charRibbon1
            // 
            this.charRibbon1.Controls.Add(this.tabPage1);
            this.charRibbon1.Controls.Add(this.tabPage2);
            this.charRibbon1.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.charRibbon1.EnableHide = true;
            this.charRibbon1.GradientEnd = System.Drawing.Color.White;
            this.charRibbon1.GradientStart = System.Drawing.Color.White;
            this.charRibbon1.Location = new System.Drawing.Point(0, 0);
            this.charRibbon1.Name = "charRibbon1";
            this.charRibbon1.RibbonBackcolor = System.Drawing.Color.White;
            this.charRibbon1.SelectedIndex = 0;
            this.charRibbon1.Size = new System.Drawing.Size(557, 115);
            this.charRibbon1.Style = CharRibbon.CharRibbon.e_Style.Office2007Black;
            this.charRibbon1.TabColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(66)))), ((int)(((byte)(139)))));
            this.charRibbon1.TabIndex = 1;
            this.charRibbon1.UseAntiAlias = true;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.ribbonPaneltab3);
            this.tabPage1.Controls.Add(this.ribbonPaneltab2);
            this.tabPage1.Controls.Add(this.ribbonPaneltab1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(549, 89);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Controls";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // ribbonPaneltab2
            // 
            this.ribbonPaneltab2.Controls.Add(this.charCheckBox2);
            this.ribbonPaneltab2.Controls.Add(this.charCheckBox1);
            this.ribbonPaneltab2.Location = new System.Drawing.Point(86, 0);
            this.ribbonPaneltab2.Name = "ribbonPaneltab2";
            this.ribbonPaneltab2.Size = new System.Drawing.Size(70, 89);
            this.ribbonPaneltab2.Style = CharRibbon.RibbonPaneltab.e_Style.Office2007Black;
            this.ribbonPaneltab2.TabIndex = 166;
            this.ribbonPaneltab2.text = "CheckBoxes";
            // 
            // charCheckBox2
            // 
            this.charCheckBox2.AutoSize = true;
            this.charCheckBox2.Enabled = false;
            this.charCheckBox2.Location = new System.Drawing.Point(3, 29);
            this.charCheckBox2.Name = "charCheckBox2";
            this.charCheckBox2.Size = new System.Drawing.Size(67, 17);
            this.charCheckBox2.TabIndex = 177;
            this.charCheckBox2.Text = "Disabled";
            this.charCheckBox2.UseVisualStyleBackColor = true;
            // 
            // charCheckBox1
            // 
            this.charCheckBox1.AutoSize = true;
            this.charCheckBox1.Location = new System.Drawing.Point(3, 6);
            this.charCheckBox1.Name = "charCheckBox1";
            this.charCheckBox1.Size = new System.Drawing.Size(65, 17);
            this.charCheckBox1.TabIndex = 176;
            this.charCheckBox1.Text = "Enabled";
            this.charCheckBox1.UseVisualStyleBackColor = true;
            // 
            // ribbonPaneltab1
            // 
            this.ribbonPaneltab1.Controls.Add(this.charRadioButton3);
            this.ribbonPaneltab1.Controls.Add(this.charRadioButton2);
            this.ribbonPaneltab1.Controls.Add(this.charRadioButton1);
            this.ribbonPaneltab1.Location = new System.Drawing.Point(0, 0);
            this.ribbonPaneltab1.Name = "ribbonPaneltab1";
            this.ribbonPaneltab1.Size = new System.Drawing.Size(81, 89);
            this.ribbonPaneltab1.Style = CharRibbon.RibbonPaneltab.e_Style.Office2007Black;
            this.ribbonPaneltab1.TabIndex = 2;
            this.ribbonPaneltab1.text = "RadioButtons";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.ribbonPaneltab4);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(549, 89);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Ribbon";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // charStatusStrip1
            // 
            this.charStatusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripDropDownButton1});
            this.charStatusStrip1.Location = new System.Drawing.Point(0, 319);
            this.charStatusStrip1.Name = "charStatusStrip1";
            this.charStatusStrip1.Size = new System.Drawing.Size(557, 22);
            this.charStatusStrip1.Style = CharRibbon.CharStatusStrip.e_Style.Office2007Black;
            this.charStatusStrip1.TabIndex = 0;
            this.charStatusStrip1.Text = "charStatusStrip1";
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.office2007BlackToolStripMenuItem,
            this.office2007SilverToolStripMenuItem,
            this.office2007BlueToolStripMenuItem});
            this.toolStripDropDownButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton1.Image")));
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(29, 20);
            this.toolStripDropDownButton1.Text = "toolStripDropDownButton1";
            // 
            // office2007BlackToolStripMenuItem
            // 
            this.office2007BlackToolStripMenuItem.Name = "office2007BlackToolStripMenuItem";
            this.office2007BlackToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.office2007BlackToolStripMenuItem.Text = "Office 2007 - Black";
            this.office2007BlackToolStripMenuItem.Click += new System.EventHandler(this.office2007BlackToolStripMenuItem_Click);
            // 
            // office2007SilverToolStripMenuItem
            // 
            this.office2007SilverToolStripMenuItem.Name = "office2007SilverToolStripMenuItem";
            this.office2007SilverToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.office2007SilverToolStripMenuItem.Text = "Office 2007 - Silver";
            this.office2007SilverToolStripMenuItem.Click += new System.EventHandler(this.office2007SilverToolStripMenuItem_Click);
            // 
            // office2007BlueToolStripMenuItem
            // 
            this.office2007BlueToolStripMenuItem.Name = "office2007BlueToolStripMenuItem";
            this.office2007BlueToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.office2007BlueToolStripMenuItem.Text = "Office 2007 - Blue";
            this.office2007BlueToolStripMenuItem.Click += new System.EventHandler(this.office2007BlueToolStripMenuItem_Click);
            // 
            // charRadioButton3
            // 
            this.charRadioButton3.AutoSize = true;
            this.charRadioButton3.Location = new System.Drawing.Point(10, 50);
            this.charRadioButton3.Name = "charRadioButton3";
            this.charRadioButton3.Size = new System.Drawing.Size(51, 17);
            this.charRadioButton3.TabIndex = 13;
            this.charRadioButton3.Text = "Click!";
            this.charRadioButton3.UseVisualStyleBackColor = true;
            // 
            // charRadioButton2
            // 
            this.charRadioButton2.AutoSize = true;
            this.charRadioButton2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.charRadioButton2.Enabled = false;
            this.charRadioButton2.Location = new System.Drawing.Point(8, 28);
            this.charRadioButton2.Name = "charRadioButton2";
            this.charRadioButton2.Size = new System.Drawing.Size(66, 17);
            this.charRadioButton2.TabIndex = 12;
            this.charRadioButton2.Text = "Disabled";
            this.charRadioButton2.UseVisualStyleBackColor = true;
            // 
            // charRadioButton1
            // 
            this.charRadioButton1.AutoSize = true;
            this.charRadioButton1.Checked = true;
            this.charRadioButton1.Location = new System.Drawing.Point(10, 4);
            this.charRadioButton1.Name = "charRadioButton1";
            this.charRadioButton1.Size = new System.Drawing.Size(64, 17);
            this.charRadioButton1.TabIndex = 11;
            this.charRadioButton1.TabStop = true;
            this.charRadioButton1.Text = "Enabled";
            this.charRadioButton1.UseVisualStyleBackColor = true;
            // 
            // ribbonPaneltab3
            // 
            this.ribbonPaneltab3.Controls.Add(this.charButton2);
            this.ribbonPaneltab3.Controls.Add(this.charButton1);
            this.ribbonPaneltab3.Location = new System.Drawing.Point(160, 0);
            this.ribbonPaneltab3.Name = "ribbonPaneltab3";
            this.ribbonPaneltab3.Size = new System.Drawing.Size(103, 89);
            this.ribbonPaneltab3.Style = CharRibbon.RibbonPaneltab.e_Style.Office2007Black;
            this.ribbonPaneltab3.TabIndex = 178;
            this.ribbonPaneltab3.text = "Buttons";
            // 
            // charButton1
            // 
            this.charButton1.Checked = false;
            this.charButton1.Location = new System.Drawing.Point(1, 3);
            this.charButton1.Name = "charButton1";
            this.charButton1.Size = new System.Drawing.Size(44, 67);
            this.charButton1.Style = CharRibbon.CharButton.e_Style.Office2007Black;
            this.charButton1.TabIndex = 0;
            this.charButton1.Text = "Enabled";
            this.charButton1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.charButton1.UseVisualStyleBackColor = true;
            // 
            // charButton2
            // 
            this.charButton2.Checked = false;
            this.charButton2.Enabled = false;
            this.charButton2.Location = new System.Drawing.Point(51, 3);
            this.charButton2.Name = "charButton2";
            this.charButton2.Size = new System.Drawing.Size(50, 67);
            this.charButton2.Style = CharRibbon.CharButton.e_Style.Office2007Black;
            this.charButton2.TabIndex = 1;
            this.charButton2.Text = "Disabled";
            this.charButton2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.charButton2.UseVisualStyleBackColor = true;
            // 
            // charVBCodeStyleToolStrip1
            // 
            this.charVBCodeStyleToolStrip1.AutoSize = false;
            this.charVBCodeStyleToolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.charVBCodeStyleToolStrip1.Location = new System.Drawing.Point(0, 119);
            this.charVBCodeStyleToolStrip1.Name = "charVBCodeStyleToolStrip1";
            this.charVBCodeStyleToolStrip1.Size = new System.Drawing.Size(557, 25);
            this.charVBCodeStyleToolStrip1.Style = CharRibbon.CharVBCodeStyleToolStrip.e_Style.Office2007Black;
            this.charVBCodeStyleToolStrip1.TabIndex = 2;
            this.charVBCodeStyleToolStrip1.Text = "charVBCodeStyleToolStrip1";
            // 
            // ribbonPaneltab4
            // 
            this.ribbonPaneltab4.Location = new System.Drawing.Point(0, 0);
            this.ribbonPaneltab4.Name = "ribbonPaneltab4";
            this.ribbonPaneltab4.Size = new System.Drawing.Size(131, 89);
            this.ribbonPaneltab4.Style = CharRibbon.RibbonPaneltab.e_Style.Office2007Black;
            this.ribbonPaneltab4.TabIndex = 4;
            this.ribbonPaneltab4.text = "Random";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(557, 341);
            this.Controls.Add(this.charVBCodeStyleToolStrip1);
            this.Controls.Add(this.charRibbon1);
            this.Controls.Add(this.charStatusStrip1);
            this.Name = "Form1";
            this.Text = "Form1";
            this.charRibbon1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.ribbonPaneltab2.ResumeLayout(false);
            this.ribbonPaneltab2.PerformLayout();
            this.ribbonPaneltab1.ResumeLayout(false);
            this.ribbonPaneltab1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.charStatusStrip1.ResumeLayout(false);
            this.charStatusStrip1.PerformLayout();
            this.ribbonPaneltab3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private CharRibbon.CharStatusStrip charStatusStrip1;
        private CharRibbon.CharRibbon charRibbon1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem office2007BlackToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem office2007SilverToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem office2007BlueToolStripMenuItem;
        private CharRibbon.RibbonPaneltab ribbonPaneltab2;
        private CharRibbon.CharCheckBox charCheckBox2;
        private CharRibbon.CharCheckBox charCheckBox1;
        private CharRibbon.RibbonPaneltab ribbonPaneltab1;
        private CharRibbon.CharRadioButton charRadioButton3;
        private CharRibbon.CharRadioButton charRadioButton2;
        private CharRibbon.CharRadioButton charRadioButton1;
        private CharRibbon.RibbonPaneltab ribbonPaneltab3;
        private CharRibbon.CharButton charButton2;
        private CharRibbon.CharButton charButton1;
        private CharRibbon.RibbonPaneltab ribbonPaneltab4;
        private CharRibbon.CharVBCodeStyleToolStrip charVBCodeStyleToolStrip1;
    }
}
