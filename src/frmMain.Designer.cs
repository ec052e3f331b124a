using System;
using System.Windows.Forms;

namespace YandexParser {
    partial class frmMain {
        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            tbKeys = new System.Windows.Forms.TextBox();
            label1 = new System.Windows.Forms.Label();
            tbLinks = new System.Windows.Forms.TextBox();
            label2 = new System.Windows.Forms.Label();
            wbMain = new System.Windows.Forms.WebBrowser();
            pbMain = new System.Windows.Forms.ProgressBar();
            label3 = new System.Windows.Forms.Label();
            tbPause = new System.Windows.Forms.TextBox();
            btnGO = new System.Windows.Forms.Button();
            tbOutput = new System.Windows.Forms.TextBox();
            label4 = new System.Windows.Forms.Label();
            btnLoadKeys = new System.Windows.Forms.Button();
            btnSave = new System.Windows.Forms.Button();
            lblParsedCnt = new System.Windows.Forms.Label();
            openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            cbLoadKeys = new System.Windows.Forms.ComboBox();
            cbSave = new System.Windows.Forms.ComboBox();
            tbSpecZaproc = new System.Windows.Forms.TextBox();
            label6 = new System.Windows.Forms.Label();
            cbKillDoubles = new System.Windows.Forms.CheckBox();
            cbOnlyHosts = new System.Windows.Forms.CheckBox();
            btnStop = new System.Windows.Forms.Button();
            YaParseRadioButton = new System.Windows.Forms.RadioButton();
            GooParseRadioButton = new System.Windows.Forms.RadioButton();
            OnlyTopCheckBox = new System.Windows.Forms.CheckBox();
            cbSaveKey = new System.Windows.Forms.CheckBox();
            cbShortPages = new System.Windows.Forms.CheckBox();
            SuspendLayout();
            // 
            // tbKeys
            // 
            tbKeys.Location = new System.Drawing.Point(15, 25);
            tbKeys.MaxLength = 9999999;
            tbKeys.Multiline = true;
            tbKeys.Name = "tbKeys";
            tbKeys.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            tbKeys.Size = new System.Drawing.Size(349, 101);
            tbKeys.TabIndex = 0;
            tbKeys.WordWrap = false;
            tbKeys.TextChanged += new EventHandler(tbKeys_TextChanged);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(12, 9);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(95, 13);
            label1.TabIndex = 1;
            label1.Text = "Список запросов";
            // 
            // tbLinks
            // 
            tbLinks.Location = new System.Drawing.Point(370, 25);
            tbLinks.MaxLength = 9999999;
            tbLinks.Multiline = true;
            tbLinks.Name = "tbLinks";
            tbLinks.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            tbLinks.Size = new System.Drawing.Size(225, 215);
            tbLinks.TabIndex = 0;
            tbLinks.WordWrap = false;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(367, 9);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(134, 13);
            label2.TabIndex = 1;
            label2.Text = "Список URL для прохода";
            // 
            // wbMain
            // 
            wbMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            wbMain.Location = new System.Drawing.Point(15, 269);
            wbMain.MinimumSize = new System.Drawing.Size(20, 20);
            wbMain.Name = "wbMain";
            wbMain.ScriptErrorsSuppressed = true;
            wbMain.Size = new System.Drawing.Size(902, 245);
            wbMain.TabIndex = 2;
            // 
            // pbMain
            // 
            pbMain.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            pbMain.Location = new System.Drawing.Point(93, 246);
            pbMain.Name = "pbMain";
            pbMain.Size = new System.Drawing.Size(401, 17);
            pbMain.TabIndex = 3;
            // 
            // label3
            // 
            label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(601, 249);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(38, 13);
            label3.TabIndex = 4;
            label3.Text = "Пауза";
            // 
            // tbPause
            // 
            tbPause.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            tbPause.Location = new System.Drawing.Point(645, 246);
            tbPause.Name = "tbPause";
            tbPause.Size = new System.Drawing.Size(44, 20);
            tbPause.TabIndex = 5;
            tbPause.Text = "7";
            // 
            // btnGO
            // 
            btnGO.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            btnGO.Location = new System.Drawing.Point(753, 243);
            btnGO.Name = "btnGO";
            btnGO.Size = new System.Drawing.Size(96, 23);
            btnGO.TabIndex = 6;
            btnGO.Text = "Агонь!!!111";
            btnGO.UseVisualStyleBackColor = true;
            btnGO.Click += new EventHandler(btnGO_Click);
            // 
            // tbOutput
            // 
            tbOutput.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            tbOutput.Location = new System.Drawing.Point(604, 25);
            tbOutput.MaxLength = 9999999;
            tbOutput.Multiline = true;
            tbOutput.Name = "tbOutput";
            tbOutput.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            tbOutput.Size = new System.Drawing.Size(313, 215);
            tbOutput.TabIndex = 0;
            tbOutput.WordWrap = false;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(601, 9);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(77, 13);
            label4.TabIndex = 1;
            label4.Text = "URLы выдачи";
            // 
            // btnLoadKeys
            // 
            btnLoadKeys.Location = new System.Drawing.Point(289, 1);
            btnLoadKeys.Name = "btnLoadKeys";
            btnLoadKeys.Size = new System.Drawing.Size(75, 21);
            btnLoadKeys.TabIndex = 7;
            btnLoadKeys.Text = "из файла";
            btnLoadKeys.UseVisualStyleBackColor = true;
            btnLoadKeys.Click += new EventHandler(btnLoadKeys_Click);
            // 
            // btnSave
            // 
            btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            btnSave.Location = new System.Drawing.Point(842, 1);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(75, 21);
            btnSave.TabIndex = 8;
            btnSave.Text = "Сохранить";
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += new EventHandler(btnSave_Click);
            // 
            // lblParsedCnt
            // 
            lblParsedCnt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            lblParsedCnt.AutoSize = true;
            lblParsedCnt.Location = new System.Drawing.Point(695, 249);
            lblParsedCnt.Name = "lblParsedCnt";
            lblParsedCnt.Size = new System.Drawing.Size(13, 13);
            lblParsedCnt.TabIndex = 9;
            lblParsedCnt.Text = "0";
            // 
            // openFileDialog1
            // 
            openFileDialog1.FileName = "openFileDialog1";
            // 
            // cbLoadKeys
            // 
            cbLoadKeys.FormattingEnabled = true;
            cbLoadKeys.Items.AddRange(new Object[] { "windows-1251", "UTF-8" });
            cbLoadKeys.Location = new System.Drawing.Point(205, 1);
            cbLoadKeys.Name = "cbLoadKeys";
            cbLoadKeys.Size = new System.Drawing.Size(79, 21);
            cbLoadKeys.TabIndex = 10;
            cbLoadKeys.Text = "UTF-8";
            // 
            // cbSave
            // 
            cbSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            cbSave.FormattingEnabled = true;
            cbSave.Items.AddRange(new Object[] { "windows-1251", "UTF-8" });
            cbSave.Location = new System.Drawing.Point(753, 2);
            cbSave.Name = "cbSave";
            cbSave.Size = new System.Drawing.Size(83, 21);
            cbSave.TabIndex = 11;
            cbSave.Text = "UTF-8";
            // 
            // tbSpecZaproc
            // 
            tbSpecZaproc.Location = new System.Drawing.Point(15, 145);
            tbSpecZaproc.MaxLength = 9999999;
            tbSpecZaproc.Multiline = true;
            tbSpecZaproc.Name = "tbSpecZaproc";
            tbSpecZaproc.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            tbSpecZaproc.Size = new System.Drawing.Size(349, 95);
            tbSpecZaproc.TabIndex = 12;
            tbSpecZaproc.Text = "http://yandex.ru/yandsearch?text=&numdoc=50&site=ya.ru";
            tbSpecZaproc.WordWrap = false;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(12, 129);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(272, 13);
            label6.TabIndex = 13;
            label6.Text = "Или прямые запросы http://yandex.ru/yandsearch?...";
            // 
            // cbKillDoubles
            // 
            cbKillDoubles.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            cbKillDoubles.AutoSize = true;
            cbKillDoubles.Checked = true;
            cbKillDoubles.CheckState = System.Windows.Forms.CheckState.Checked;
            cbKillDoubles.Location = new System.Drawing.Point(733, 5);
            cbKillDoubles.Name = "cbKillDoubles";
            cbKillDoubles.Size = new System.Drawing.Size(15, 14);
            cbKillDoubles.TabIndex = 14;
            cbKillDoubles.UseVisualStyleBackColor = true;
            // 
            // cbOnlyHosts
            // 
            cbOnlyHosts.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            cbOnlyHosts.AutoSize = true;
            cbOnlyHosts.Checked = true;
            cbOnlyHosts.CheckState = System.Windows.Forms.CheckState.Checked;
            cbOnlyHosts.Location = new System.Drawing.Point(712, 5);
            cbOnlyHosts.Name = "cbOnlyHosts";
            cbOnlyHosts.Size = new System.Drawing.Size(15, 14);
            cbOnlyHosts.TabIndex = 15;
            cbOnlyHosts.UseVisualStyleBackColor = true;
            // 
            // btnStop
            // 
            btnStop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            btnStop.Enabled = false;
            btnStop.Location = new System.Drawing.Point(855, 243);
            btnStop.Name = "btnStop";
            btnStop.Size = new System.Drawing.Size(62, 23);
            btnStop.TabIndex = 16;
            btnStop.Text = "Стоой!";
            btnStop.UseVisualStyleBackColor = true;
            btnStop.Click += new EventHandler(btnStop_Click);
            // 
            // YaParseRadioButton
            // 
            YaParseRadioButton.AutoSize = true;
            YaParseRadioButton.Checked = true;
            YaParseRadioButton.Location = new System.Drawing.Point(15, 245);
            YaParseRadioButton.Name = "YaParseRadioButton";
            YaParseRadioButton.Size = new System.Drawing.Size(33, 17);
            YaParseRadioButton.TabIndex = 17;
            YaParseRadioButton.TabStop = true;
            YaParseRadioButton.Text = "Я";
            YaParseRadioButton.UseVisualStyleBackColor = true;
            // 
            // GooParseRadioButton
            // 
            GooParseRadioButton.AutoSize = true;
            GooParseRadioButton.Location = new System.Drawing.Point(54, 245);
            GooParseRadioButton.Name = "GooParseRadioButton";
            GooParseRadioButton.Size = new System.Drawing.Size(33, 17);
            GooParseRadioButton.TabIndex = 17;
            GooParseRadioButton.Text = "G";
            GooParseRadioButton.UseVisualStyleBackColor = true;
            // 
            // OnlyTopCheckBox
            // 
            OnlyTopCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            OnlyTopCheckBox.AutoSize = true;
            OnlyTopCheckBox.Location = new System.Drawing.Point(500, 247);
            OnlyTopCheckBox.Name = "OnlyTopCheckBox";
            OnlyTopCheckBox.Size = new System.Drawing.Size(95, 17);
            OnlyTopCheckBox.TabIndex = 18;
            OnlyTopCheckBox.Text = "Только 1 стр.";
            OnlyTopCheckBox.UseVisualStyleBackColor = true;
            // 
            // cbSaveKey
            // 
            cbSaveKey.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            cbSaveKey.AutoSize = true;
            cbSaveKey.Location = new System.Drawing.Point(691, 5);
            cbSaveKey.Name = "cbSaveKey";
            cbSaveKey.Size = new System.Drawing.Size(15, 14);
            cbSaveKey.TabIndex = 19;
            cbSaveKey.UseVisualStyleBackColor = true;
            // 
            // cbShortPages
            // 
            cbShortPages.AutoSize = true;
            cbShortPages.Location = new System.Drawing.Point(113, 9);
            cbShortPages.Name = "cbShortPages";
            cbShortPages.Size = new System.Drawing.Size(15, 14);
            cbShortPages.TabIndex = 20;
            cbShortPages.UseVisualStyleBackColor = true;
            // 
            // frmMain
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(929, 526);
            Controls.Add(cbShortPages);
            Controls.Add(cbSaveKey);
            Controls.Add(OnlyTopCheckBox);
            Controls.Add(GooParseRadioButton);
            Controls.Add(YaParseRadioButton);
            Controls.Add(btnStop);
            Controls.Add(cbOnlyHosts);
            Controls.Add(cbKillDoubles);
            Controls.Add(label6);
            Controls.Add(tbSpecZaproc);
            Controls.Add(cbSave);
            Controls.Add(cbLoadKeys);
            Controls.Add(lblParsedCnt);
            Controls.Add(btnSave);
            Controls.Add(btnLoadKeys);
            Controls.Add(btnGO);
            Controls.Add(tbPause);
            Controls.Add(label3);
            Controls.Add(pbMain);
            Controls.Add(wbMain);
            Controls.Add(label4);
            Controls.Add(label2);
            Controls.Add(label1);
            Controls.Add(tbOutput);
            Controls.Add(tbLinks);
            Controls.Add(tbKeys);
            Name = "frmMain";
            FormClosing += new FormClosingEventHandler(frmMain_FormClosing);
            Load += new EventHandler(frmMain_Load);
            ResumeLayout(false);
            PerformLayout();

        }
        #endregion

        private System.Windows.Forms.TextBox tbKeys;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbLinks;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.WebBrowser wbMain;
        private System.Windows.Forms.ProgressBar pbMain;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tbPause;
        private System.Windows.Forms.Button btnGO;
        private System.Windows.Forms.TextBox tbOutput;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnLoadKeys;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Label lblParsedCnt;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.ComboBox cbLoadKeys;
        private System.Windows.Forms.ComboBox cbSave;
        private System.Windows.Forms.TextBox tbSpecZaproc;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.CheckBox cbKillDoubles;
        private System.Windows.Forms.CheckBox cbOnlyHosts;
        private System.Windows.Forms.Button btnStop;
        private System.Windows.Forms.RadioButton YaParseRadioButton;
        private System.Windows.Forms.RadioButton GooParseRadioButton;
        private System.Windows.Forms.CheckBox OnlyTopCheckBox;
        private System.Windows.Forms.CheckBox cbSaveKey;
        private String[] _regexes;
        private System.Windows.Forms.CheckBox cbShortPages;
    }
}
