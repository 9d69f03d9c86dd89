namespace SerialBMSPelnerix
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
            this.components = new System.ComponentModel.Container();
            this.MainTab = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.loadButton = new System.Windows.Forms.Button();
            this.saveButton = new System.Windows.Forms.Button();
            this.openButton = new System.Windows.Forms.Button();
            this.closeButton = new System.Windows.Forms.Button();
            this.cacheGaugesCheckBox = new System.Windows.Forms.CheckBox();
            this.cacheDisplaysCheckBox = new System.Windows.Forms.CheckBox();
            this.cacheLightbitsCheckBox = new System.Windows.Forms.CheckBox();
            this.cacheMatrixCheckBox = new System.Windows.Forms.CheckBox();
            this.cache7SegmentsCheckBox = new System.Windows.Forms.CheckBox();
            this.portComboBox = new System.Windows.Forms.ComboBox();
            this.commandTextBox = new System.Windows.Forms.TextBox();
            this.sendButton = new System.Windows.Forms.Button();
            this.serialTimer = new System.Windows.Forms.Timer(this.components);
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.notifyLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.MainTab.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainTab
            // 
            this.MainTab.Controls.Add(this.tabPage1);
            this.MainTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainTab.Location = new System.Drawing.Point(0, 0);
            this.MainTab.Name = "MainTab";
            this.MainTab.SelectedIndex = 0;
            this.MainTab.Size = new System.Drawing.Size(584, 239);
            this.MainTab.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.loadButton);
            this.tabPage1.Controls.Add(this.saveButton);
            this.tabPage1.Controls.Add(this.openButton);
            this.tabPage1.Controls.Add(this.closeButton);
            this.tabPage1.Controls.Add(this.cacheGaugesCheckBox);
            this.tabPage1.Controls.Add(this.cacheDisplaysCheckBox);
            this.tabPage1.Controls.Add(this.cacheLightbitsCheckBox);
            this.tabPage1.Controls.Add(this.cacheMatrixCheckBox);
            this.tabPage1.Controls.Add(this.cache7SegmentsCheckBox);
            this.tabPage1.Controls.Add(this.portComboBox);
            this.tabPage1.Controls.Add(this.commandTextBox);
            this.tabPage1.Controls.Add(this.sendButton);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(576, 213);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Main";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // loadButton
            // 
            this.loadButton.Location = new System.Drawing.Point(8, 8);
            this.loadButton.Name = "loadButton";
            this.loadButton.Size = new System.Drawing.Size(75, 23);
            this.loadButton.TabIndex = 0;
            this.loadButton.Text = "Load";
            this.loadButton.UseVisualStyleBackColor = true;
            this.loadButton.Click += new System.EventHandler(this.loadButton_Click);
            // 
            // saveButton
            // 
            this.saveButton.Location = new System.Drawing.Point(89, 8);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(75, 23);
            this.saveButton.TabIndex = 1;
            this.saveButton.Text = "Save";
            this.saveButton.UseVisualStyleBackColor = true;
            this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
            // 
            // openButton
            // 
            this.openButton.Location = new System.Drawing.Point(170, 8);
            this.openButton.Name = "openButton";
            this.openButton.Size = new System.Drawing.Size(75, 23);
            this.openButton.TabIndex = 2;
            this.openButton.Text = "Open";
            this.openButton.UseVisualStyleBackColor = true;
            this.openButton.Click += new System.EventHandler(this.openButton_Click);
            // 
            // closeButton
            // 
            this.closeButton.Location = new System.Drawing.Point(251, 8);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(75, 23);
            this.closeButton.TabIndex = 3;
            this.closeButton.Text = "Close";
            this.closeButton.UseVisualStyleBackColor = true;
            this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
            // 
            // cacheGaugesCheckBox
            // 
            this.cacheGaugesCheckBox.AutoSize = true;
            this.cacheGaugesCheckBox.Location = new System.Drawing.Point(8, 44);
            this.cacheGaugesCheckBox.Name = "cacheGauges";
            this.cacheGaugesCheckBox.Size = new System.Drawing.Size(220, 17);
            this.cacheGaugesCheckBox.TabIndex = 4;
            this.cacheGaugesCheckBox.Text = "Filter repeated gauge steps";
            this.cacheGaugesCheckBox.UseVisualStyleBackColor = true;
            this.cacheGaugesCheckBox.CheckedChanged += new System.EventHandler(this.cacheGaugesCheckBox_CheckedChanged);
            // 
            // cacheDisplaysCheckBox
            // 
            this.cacheDisplaysCheckBox.AutoSize = true;
            this.cacheDisplaysCheckBox.Location = new System.Drawing.Point(8, 67);
            this.cacheDisplaysCheckBox.Name = "cacheDisplays";
            this.cacheDisplaysCheckBox.Size = new System.Drawing.Size(220, 17);
            this.cacheDisplaysCheckBox.TabIndex = 5;
            this.cacheDisplaysCheckBox.Text = "Filter repeated display texts";
            this.cacheDisplaysCheckBox.UseVisualStyleBackColor = true;
            this.cacheDisplaysCheckBox.CheckedChanged += new System.EventHandler(this.cacheDisplaysCheckBox_CheckedChanged);
            // 
            // cacheLightbitsCheckBox
            // 
            this.cacheLightbitsCheckBox.AutoSize = true;
            this.cacheLightbitsCheckBox.Location = new System.Drawing.Point(8, 90);
            this.cacheLightbitsCheckBox.Name = "cacheLightbits";
            this.cacheLightbitsCheckBox.Size = new System.Drawing.Size(220, 17);
            this.cacheLightbitsCheckBox.TabIndex = 6;
            this.cacheLightbitsCheckBox.Text = "Filter repeated light bits";
            this.cacheLightbitsCheckBox.UseVisualStyleBackColor = true;
            this.cacheLightbitsCheckBox.CheckedChanged += new System.EventHandler(this.cacheLightbitsCheckBox_CheckedChanged);
            // 
            // cacheMatrixCheckBox
            // 
            this.cacheMatrixCheckBox.AutoSize = true;
            this.cacheMatrixCheckBox.Location = new System.Drawing.Point(8, 113);
            this.cacheMatrixCheckBox.Name = "cacheMatrix";
            this.cacheMatrixCheckBox.Size = new System.Drawing.Size(220, 17);
            this.cacheMatrixCheckBox.TabIndex = 7;
            this.cacheMatrixCheckBox.Text = "Filter repeated matrix values";
            this.cacheMatrixCheckBox.UseVisualStyleBackColor = true;
            this.cacheMatrixCheckBox.CheckedChanged += new System.EventHandler(this.cacheMatrixCheckBox_CheckedChanged);
            // 
            // cache7SegmentsCheckBox
            // 
            this.cache7SegmentsCheckBox.AutoSize = true;
            this.cache7SegmentsCheckBox.Location = new System.Drawing.Point(8, 136);
            this.cache7SegmentsCheckBox.Name = "cache7Segments";
            this.cache7SegmentsCheckBox.Size = new System.Drawing.Size(220, 17);
            this.cache7SegmentsCheckBox.TabIndex = 8;
            this.cache7SegmentsCheckBox.Text = "Filter repeated seven-segment values";
            this.cache7SegmentsCheckBox.UseVisualStyleBackColor = true;
            this.cache7SegmentsCheckBox.CheckedChanged += new System.EventHandler(this.cache7SegmentsCheckBox_CheckedChanged);
            // 
            // portComboBox
            // 
            this.portComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.portComboBox.FormattingEnabled = true;
            this.portComboBox.Location = new System.Drawing.Point(8, 170);
            this.portComboBox.Name = "portComboBox";
            this.portComboBox.Size = new System.Drawing.Size(150, 21);
            this.portComboBox.TabIndex = 9;
            // 
            // commandTextBox
            // 
            this.commandTextBox.Location = new System.Drawing.Point(164, 170);
            this.commandTextBox.Name = "commandTextBox";
            this.commandTextBox.Size = new System.Drawing.Size(250, 20);
            this.commandTextBox.TabIndex = 10;
            // 
            // 
            // sendButton
            // 
            this.sendButton.Location = new System.Drawing.Point(420, 169);
            this.sendButton.Name = "sendButton";
            this.sendButton.Size = new System.Drawing.Size(75, 23);
            this.sendButton.TabIndex = 11;
            this.sendButton.Text = "Send";
            this.sendButton.UseVisualStyleBackColor = true;
            this.sendButton.Click += new System.EventHandler(this.sendButton_Click);
            // 
            // serialTimer
            // 
            this.serialTimer.Enabled = true;
            this.serialTimer.Tick += new System.EventHandler(this.serialTimer_Tick);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.notifyLabel});
            this.statusStrip1.Location = new System.Drawing.Point(0, 239);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(584, 22);
            this.statusStrip1.TabIndex = 1;
            // 
            // notifyLabel
            // 
            this.notifyLabel.Name = "notifyLabel";
            this.notifyLabel.Size = new System.Drawing.Size(0, 17);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 261);
            this.Controls.Add(this.MainTab);
            this.Controls.Add(this.statusStrip1);
            this.Name = "Form1";
            this.Text = "Cockpit";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.MainTab.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.TabControl MainTab;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Button loadButton;
        private System.Windows.Forms.Button saveButton;
        private System.Windows.Forms.Button openButton;
        private System.Windows.Forms.Button closeButton;
        private System.Windows.Forms.CheckBox cacheGaugesCheckBox;
        private System.Windows.Forms.CheckBox cacheDisplaysCheckBox;
        private System.Windows.Forms.CheckBox cacheLightbitsCheckBox;
        private System.Windows.Forms.CheckBox cacheMatrixCheckBox;
        private System.Windows.Forms.CheckBox cache7SegmentsCheckBox;
        private System.Windows.Forms.ComboBox portComboBox;
        private System.Windows.Forms.TextBox commandTextBox;
        private System.Windows.Forms.Button sendButton;
        private System.Windows.Forms.Timer serialTimer;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel notifyLabel;
    }
}
