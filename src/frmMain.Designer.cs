namespace MOTHER1Funland
{
    partial class frmMain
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
            this.btnLoadScript = new System.Windows.Forms.Button();
            this.dlgLoadScript = new System.Windows.Forms.OpenFileDialog();
            this.txtOrig = new System.Windows.Forms.TextBox();
            this.txtEnglish = new System.Windows.Forms.TextBox();
            this.txtComments = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnLineUp = new System.Windows.Forms.Button();
            this.btnLineDown = new System.Windows.Forms.Button();
            this.txtLine = new System.Windows.Forms.TextBox();
            this.lblLineOf = new System.Windows.Forms.Label();
            this.btnPreview = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.opt2x = new System.Windows.Forms.RadioButton();
            this.btnApply = new System.Windows.Forms.Button();
            this.btnSaveScript = new System.Windows.Forms.Button();
            this.dlgSaveScript = new System.Windows.Forms.SaveFileDialog();
            this.chkNewline = new System.Windows.Forms.CheckBox();
            this.opt1x = new System.Windows.Forms.RadioButton();
            this.mText = new MOTHER1Funland.MOTHER1Previewer();
            this.SuspendLayout();
            // 
            // btnLoadScript
            // 
            this.btnLoadScript.Location = new System.Drawing.Point(12, 12);
            this.btnLoadScript.Name = "btnLoadScript";
            this.btnLoadScript.Size = new System.Drawing.Size(139, 30);
            this.btnLoadScript.TabIndex = 1;
            this.btnLoadScript.Text = "Load script...";
            this.btnLoadScript.UseVisualStyleBackColor = true;
            this.btnLoadScript.Click += new System.EventHandler(this.btnLoadScript_Click);
            // 
            // dlgLoadScript
            // 
            this.dlgLoadScript.Filter = "Text files|*.txt|All files|*.*";
            // 
            // txtOrig
            // 
            this.txtOrig.Location = new System.Drawing.Point(12, 48);
            this.txtOrig.Multiline = true;
            this.txtOrig.Name = "txtOrig";
            this.txtOrig.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtOrig.Size = new System.Drawing.Size(448, 72);
            this.txtOrig.TabIndex = 2;
            // 
            // txtEnglish
            // 
            this.txtEnglish.Location = new System.Drawing.Point(12, 126);
            this.txtEnglish.Multiline = true;
            this.txtEnglish.Name = "txtEnglish";
            this.txtEnglish.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtEnglish.Size = new System.Drawing.Size(448, 72);
            this.txtEnglish.TabIndex = 3;
            // 
            // txtComments
            // 
            this.txtComments.Location = new System.Drawing.Point(12, 204);
            this.txtComments.Multiline = true;
            this.txtComments.Name = "txtComments";
            this.txtComments.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtComments.Size = new System.Drawing.Size(448, 72);
            this.txtComments.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(466, 51);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(30, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "Line:";
            // 
            // btnLineUp
            // 
            this.btnLineUp.Location = new System.Drawing.Point(469, 67);
            this.btnLineUp.Name = "btnLineUp";
            this.btnLineUp.Size = new System.Drawing.Size(49, 21);
            this.btnLineUp.TabIndex = 6;
            this.btnLineUp.Text = "^";
            this.btnLineUp.UseVisualStyleBackColor = true;
            this.btnLineUp.Click += new System.EventHandler(this.btnLineUp_Click);
            // 
            // btnLineDown
            // 
            this.btnLineDown.Location = new System.Drawing.Point(469, 120);
            this.btnLineDown.Name = "btnLineDown";
            this.btnLineDown.Size = new System.Drawing.Size(49, 21);
            this.btnLineDown.TabIndex = 7;
            this.btnLineDown.Text = "v";
            this.btnLineDown.UseVisualStyleBackColor = true;
            this.btnLineDown.Click += new System.EventHandler(this.btnLineDown_Click);
            // 
            // txtLine
            // 
            this.txtLine.Location = new System.Drawing.Point(469, 94);
            this.txtLine.Name = "txtLine";
            this.txtLine.Size = new System.Drawing.Size(49, 20);
            this.txtLine.TabIndex = 8;
            // 
            // lblLineOf
            // 
            this.lblLineOf.AutoSize = true;
            this.lblLineOf.Location = new System.Drawing.Point(524, 97);
            this.lblLineOf.Name = "lblLineOf";
            this.lblLineOf.Size = new System.Drawing.Size(0, 13);
            this.lblLineOf.TabIndex = 9;
            // 
            // btnPreview
            // 
            this.btnPreview.Location = new System.Drawing.Point(12, 282);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(139, 30);
            this.btnPreview.TabIndex = 10;
            this.btnPreview.Text = "Preview";
            this.btnPreview.UseVisualStyleBackColor = true;
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(157, 291);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(37, 13);
            this.label2.TabIndex = 11;
            this.label2.Text = "Scale:";
            // 
            // opt2x
            // 
            this.opt2x.AutoSize = true;
            this.opt2x.Checked = true;
            this.opt2x.Location = new System.Drawing.Point(242, 289);
            this.opt2x.Name = "opt2x";
            this.opt2x.Size = new System.Drawing.Size(36, 17);
            this.opt2x.TabIndex = 13;
            this.opt2x.TabStop = true;
            this.opt2x.Text = "2x";
            this.opt2x.UseVisualStyleBackColor = true;
            // 
            // btnApply
            // 
            this.btnApply.Location = new System.Drawing.Point(157, 12);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(139, 30);
            this.btnApply.TabIndex = 14;
            this.btnApply.Text = "Apply changes";
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // btnSaveScript
            // 
            this.btnSaveScript.Location = new System.Drawing.Point(302, 12);
            this.btnSaveScript.Name = "btnSaveScript";
            this.btnSaveScript.Size = new System.Drawing.Size(139, 30);
            this.btnSaveScript.TabIndex = 15;
            this.btnSaveScript.Text = "Save script...";
            this.btnSaveScript.UseVisualStyleBackColor = true;
            this.btnSaveScript.Click += new System.EventHandler(this.btnSaveScript_Click);
            // 
            // dlgSaveScript
            // 
            this.dlgSaveScript.Filter = "Text files|*.txt|All files|*.*";
            // 
            // chkNewline
            // 
            this.chkNewline.AutoSize = true;
            this.chkNewline.Checked = global::MOTHER1Funland.Properties.Settings.Default.Newline;
            this.chkNewline.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::MOTHER1Funland.Properties.Settings.Default, "Newline", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkNewline.Location = new System.Drawing.Point(327, 282);
            this.chkNewline.Name = "chkNewline";
            this.chkNewline.Size = new System.Drawing.Size(133, 17);
            this.chkNewline.TabIndex = 16;
            this.chkNewline.Text = "Newline after [BREAK]";
            this.chkNewline.UseVisualStyleBackColor = true;
            this.chkNewline.CheckedChanged += new System.EventHandler(this.chkNewline_CheckedChanged);
            // 
            // opt1x
            // 
            this.opt1x.AutoSize = true;
            this.opt1x.Checked = global::MOTHER1Funland.Properties.Settings.Default.ZoomAmount;
            this.opt1x.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::MOTHER1Funland.Properties.Settings.Default, "ZoomAmount", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.opt1x.Location = new System.Drawing.Point(200, 289);
            this.opt1x.Name = "opt1x";
            this.opt1x.Size = new System.Drawing.Size(36, 17);
            this.opt1x.TabIndex = 12;
            this.opt1x.Text = "1x";
            this.opt1x.UseVisualStyleBackColor = true;
            this.opt1x.CheckedChanged += new System.EventHandler(this.opt1x_CheckedChanged);
            // 
            // mText
            // 
            this.mText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.mText.BackColor = System.Drawing.Color.Black;
            this.mText.DrawHeight = 86;
            this.mText.FontData = null;
            this.mText.Location = new System.Drawing.Point(12, 318);
            this.mText.Name = "mText";
            this.mText.Scale = 2;
            this.mText.Size = new System.Drawing.Size(448, 173);
            this.mText.TabIndex = 0;
            this.mText.TextTable = null;
            this.mText.TileLookup = null;
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(604, 503);
            this.Controls.Add(this.chkNewline);
            this.Controls.Add(this.btnSaveScript);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.opt2x);
            this.Controls.Add(this.opt1x);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnPreview);
            this.Controls.Add(this.lblLineOf);
            this.Controls.Add(this.txtLine);
            this.Controls.Add(this.btnLineDown);
            this.Controls.Add(this.btnLineUp);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtComments);
            this.Controls.Add(this.txtEnglish);
            this.Controls.Add(this.txtOrig);
            this.Controls.Add(this.btnLoadScript);
            this.Controls.Add(this.mText);
            this.Name = "frmMain";
            this.Text = "MOTHER 1 Funland";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MOTHER1Previewer mText;
        private System.Windows.Forms.Button btnLoadScript;
        private System.Windows.Forms.OpenFileDialog dlgLoadScript;
        private System.Windows.Forms.TextBox txtOrig;
        private System.Windows.Forms.TextBox txtEnglish;
        private System.Windows.Forms.TextBox txtComments;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnLineUp;
        private System.Windows.Forms.Button btnLineDown;
        private System.Windows.Forms.TextBox txtLine;
        private System.Windows.Forms.Label lblLineOf;
        private System.Windows.Forms.Button btnPreview;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.RadioButton opt1x;
        private System.Windows.Forms.RadioButton opt2x;
        private System.Windows.Forms.Button btnApply;
        private System.Windows.Forms.Button btnSaveScript;
        private System.Windows.Forms.SaveFileDialog dlgSaveScript;
        private System.Windows.Forms.CheckBox chkNewline;
    }
}
