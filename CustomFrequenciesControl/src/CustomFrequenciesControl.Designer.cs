namespace CustomFrequenciesControl
{
    partial class CustomFrequencies
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelCustomFrequency1 = new System.Windows.Forms.Panel();
            this.checkBoxCustumFrequency1CD = new System.Windows.Forms.CheckBox();
            this.checkBoxCustomFrequency1Enabled = new System.Windows.Forms.CheckBox();
            this.numericUpDownCustomFrequency1 = new System.Windows.Forms.NumericUpDown();
            this.radioButtonCustomFrequency1Line = new System.Windows.Forms.RadioButton();
            this.radioButtonCustomFrequency1Sonde = new System.Windows.Forms.RadioButton();
            this.panelCustomFrequency5 = new System.Windows.Forms.Panel();
            this.checkBoxCustumFrequency5CD = new System.Windows.Forms.CheckBox();
            this.radioButtonCustomFrequency5Sonde = new System.Windows.Forms.RadioButton();
            this.checkBoxCustomFrequency5Enabled = new System.Windows.Forms.CheckBox();
            this.numericUpDownCustomFrequency5 = new System.Windows.Forms.NumericUpDown();
            this.radioButtonCustomFrequency5Line = new System.Windows.Forms.RadioButton();
            this.panelCustomFrequency2 = new System.Windows.Forms.Panel();
            this.checkBoxCustumFrequency2CD = new System.Windows.Forms.CheckBox();
            this.radioButtonCustomFrequency2Sonde = new System.Windows.Forms.RadioButton();
            this.checkBoxCustomFrequency2Enabled = new System.Windows.Forms.CheckBox();
            this.numericUpDownCustomFrequency2 = new System.Windows.Forms.NumericUpDown();
            this.radioButtonCustomFrequency2Line = new System.Windows.Forms.RadioButton();
            this.panelCustomFrequency4 = new System.Windows.Forms.Panel();
            this.checkBoxCustumFrequency4CD = new System.Windows.Forms.CheckBox();
            this.radioButtonCustomFrequency4Line = new System.Windows.Forms.RadioButton();
            this.checkBoxCustomFrequency4Enabled = new System.Windows.Forms.CheckBox();
            this.numericUpDownCustomFrequency4 = new System.Windows.Forms.NumericUpDown();
            this.radioButtonCustomFrequency4Sonde = new System.Windows.Forms.RadioButton();
            this.panelCustomFrequency3 = new System.Windows.Forms.Panel();
            this.checkBoxCustumFrequency3CD = new System.Windows.Forms.CheckBox();
            this.radioButtonCustomFrequency3Sonde = new System.Windows.Forms.RadioButton();
            this.checkBoxCustomFrequency3Enabled = new System.Windows.Forms.CheckBox();
            this.numericUpDownCustomFrequency3 = new System.Windows.Forms.NumericUpDown();
            this.radioButtonCustomFrequency3Line = new System.Windows.Forms.RadioButton();
            this.toolTipCustomControl = new System.Windows.Forms.ToolTip(this.components);
            this.panelCustomFrequency1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCustomFrequency1)).BeginInit();
            this.panelCustomFrequency5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCustomFrequency5)).BeginInit();
            this.panelCustomFrequency2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCustomFrequency2)).BeginInit();
            this.panelCustomFrequency4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCustomFrequency4)).BeginInit();
            this.panelCustomFrequency3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCustomFrequency3)).BeginInit();
            this.SuspendLayout();
            // 
            // panelCustomFrequency1
            // 
            this.panelCustomFrequency1.Controls.Add(this.checkBoxCustumFrequency1CD);
            this.panelCustomFrequency1.Controls.Add(this.checkBoxCustomFrequency1Enabled);
            this.panelCustomFrequency1.Controls.Add(this.numericUpDownCustomFrequency1);
            this.panelCustomFrequency1.Controls.Add(this.radioButtonCustomFrequency1Line);
            this.panelCustomFrequency1.Controls.Add(this.radioButtonCustomFrequency1Sonde);
            this.panelCustomFrequency1.Location = new System.Drawing.Point(6, 5);
            this.panelCustomFrequency1.Name = "panelCustomFrequency1";
            this.panelCustomFrequency1.Size = new System.Drawing.Size(424, 21);
            this.panelCustomFrequency1.TabIndex = 0;
            // 
            // checkBoxCustumFrequency1CD
            // 
            this.checkBoxCustumFrequency1CD.AutoSize = true;
            this.checkBoxCustumFrequency1CD.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.checkBoxCustumFrequency1CD.CheckAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.checkBoxCustumFrequency1CD.Enabled = false;
            this.checkBoxCustumFrequency1CD.Location = new System.Drawing.Point(382, 3);
            this.checkBoxCustumFrequency1CD.Name = "checkBoxCustumFrequency1CD";
            this.checkBoxCustumFrequency1CD.Size = new System.Drawing.Size(41, 17);
            this.checkBoxCustumFrequency1CD.TabIndex = 5;
            this.checkBoxCustumFrequency1CD.Text = "CD";
            this.checkBoxCustumFrequency1CD.UseVisualStyleBackColor = true;
            this.checkBoxCustumFrequency1CD.CheckedChanged += new System.EventHandler(this.checkBoxCustumFrequency1CD_CheckedChanged);
            // 
            // checkBoxCustomFrequency1Enabled
            // 
            this.checkBoxCustomFrequency1Enabled.AutoSize = true;
            this.checkBoxCustomFrequency1Enabled.Location = new System.Drawing.Point(3, 3);
            this.checkBoxCustomFrequency1Enabled.Name = "checkBoxCustomFrequency1Enabled";
            this.checkBoxCustomFrequency1Enabled.Size = new System.Drawing.Size(101, 17);
            this.checkBoxCustomFrequency1Enabled.TabIndex = 0;
            this.checkBoxCustomFrequency1Enabled.Text = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.MenuEditorTab.CustomFrequenciesOptionValues.Text", "Click To Enable");
            this.checkBoxCustomFrequency1Enabled.UseVisualStyleBackColor = true;
            this.checkBoxCustomFrequency1Enabled.CheckedChanged += new System.EventHandler(this.checkBoxCustomFrequency1Enabled_CheckedChanged);
            // 
            // numericUpDownCustomFrequency1
            // 
            this.numericUpDownCustomFrequency1.Location = new System.Drawing.Point(121, 1);
            this.numericUpDownCustomFrequency1.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.numericUpDownCustomFrequency1.Minimum = new decimal(new int[] { 50, 0, 0, 0 });
            this.numericUpDownCustomFrequency1.Name = "numericUpDownCustomFrequency1";
            this.numericUpDownCustomFrequency1.Size = new System.Drawing.Size(120, 20);
            this.numericUpDownCustomFrequency1.TabIndex = 1;
            this.numericUpDownCustomFrequency1.Value = new decimal(new int[] { 50, 0, 0, 0 });
            this.numericUpDownCustomFrequency1.ValueChanged += new System.EventHandler(this.numericUpDownCustomFrequency1_ValueChanged);
            // 
            // radioButtonCustomFrequency1Line
            // 
            this.radioButtonCustomFrequency1Line.AutoSize = true;
            this.radioButtonCustomFrequency1Line.Location = new System.Drawing.Point(258, 3);
            this.radioButtonCustomFrequency1Line.Name = "radioButtonCustomFrequency1Line";
            this.radioButtonCustomFrequency1Line.Size = new System.Drawing.Size(45, 17);
            this.radioButtonCustomFrequency1Line.TabIndex = 2;
            this.radioButtonCustomFrequency1Line.TabStop = true;
            this.radioButtonCustomFrequency1Line.Text = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.MenuEditorTab.CustomFrequenciesLineOption.Text", "Line");
            this.radioButtonCustomFrequency1Line.UseVisualStyleBackColor = true;
            this.radioButtonCustomFrequency1Line.CheckedChanged += new System.EventHandler(this.radioButtonCustomFrequency1Line_CheckedChanged);
            // 
            // radioButtonCustomFrequency1Sonde
            // 
            this.radioButtonCustomFrequency1Sonde.AutoSize = true;
            this.radioButtonCustomFrequency1Sonde.Location = new System.Drawing.Point(320, 3);
            this.radioButtonCustomFrequency1Sonde.Name = "radioButtonCustomFrequency1Sonde";
            this.radioButtonCustomFrequency1Sonde.Size = new System.Drawing.Size(56, 17);
            this.radioButtonCustomFrequency1Sonde.TabIndex = 3;
            this.radioButtonCustomFrequency1Sonde.TabStop = true;
            this.radioButtonCustomFrequency1Sonde.Text = "Sonde";
            this.radioButtonCustomFrequency1Sonde.UseVisualStyleBackColor = true;
            this.radioButtonCustomFrequency1Sonde.CheckedChanged += new System.EventHandler(this.radioButtonCustomFrequency1Sonde_CheckedChanged);
            // 
            // panelCustomFrequency5
            // 
            this.panelCustomFrequency5.Controls.Add(this.checkBoxCustumFrequency5CD);
            this.panelCustomFrequency5.Controls.Add(this.radioButtonCustomFrequency5Sonde);
            this.panelCustomFrequency5.Controls.Add(this.checkBoxCustomFrequency5Enabled);
            this.panelCustomFrequency5.Controls.Add(this.numericUpDownCustomFrequency5);
            this.panelCustomFrequency5.Controls.Add(this.radioButtonCustomFrequency5Line);
            this.panelCustomFrequency5.Location = new System.Drawing.Point(6, 100);
            this.panelCustomFrequency5.Name = "panelCustomFrequency5";
            this.panelCustomFrequency5.Size = new System.Drawing.Size(424, 21);
            this.panelCustomFrequency5.TabIndex = 4;
            // 
            // checkBoxCustumFrequency5CD
            // 
            this.checkBoxCustumFrequency5CD.AutoSize = true;
            this.checkBoxCustumFrequency5CD.Enabled = false;
            this.checkBoxCustumFrequency5CD.Location = new System.Drawing.Point(382, 0);
            this.checkBoxCustumFrequency5CD.Name = "checkBoxCustumFrequency5CD";
            this.checkBoxCustumFrequency5CD.Size = new System.Drawing.Size(41, 17);
            this.checkBoxCustumFrequency5CD.TabIndex = 6;
            this.checkBoxCustumFrequency5CD.Text = "CD";
            this.checkBoxCustumFrequency5CD.UseVisualStyleBackColor = true;
            this.checkBoxCustumFrequency5CD.CheckedChanged += new System.EventHandler(this.checkBoxCustumFrequency5CD_CheckedChanged);
            // 
            // radioButtonCustomFrequency5Sonde
            // 
            this.radioButtonCustomFrequency5Sonde.AutoSize = true;
            this.radioButtonCustomFrequency5Sonde.Location = new System.Drawing.Point(320, 1);
            this.radioButtonCustomFrequency5Sonde.Name = "radioButtonCustomFrequency5Sonde";
            this.radioButtonCustomFrequency5Sonde.Size = new System.Drawing.Size(56, 17);
            this.radioButtonCustomFrequency5Sonde.TabIndex = 3;
            this.radioButtonCustomFrequency5Sonde.TabStop = true;
            this.radioButtonCustomFrequency5Sonde.Text = "Sonde";
            this.radioButtonCustomFrequency5Sonde.UseVisualStyleBackColor = true;
            this.radioButtonCustomFrequency5Sonde.CheckedChanged += new System.EventHandler(this.radioButtonCustomFrequency5Sonde_CheckedChanged);
            // 
            // checkBoxCustomFrequency5Enabled
            // 
            this.checkBoxCustomFrequency5Enabled.AutoSize = true;
            this.checkBoxCustomFrequency5Enabled.Location = new System.Drawing.Point(3, 1);
            this.checkBoxCustomFrequency5Enabled.Name = "checkBoxCustomFrequency5Enabled";
            this.checkBoxCustomFrequency5Enabled.Size = new System.Drawing.Size(101, 17);
            this.checkBoxCustomFrequency5Enabled.TabIndex = 0;
            this.checkBoxCustomFrequency5Enabled.Text = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.MenuEditorTab.CustomFrequenciesOptionValues.Text", "Click To Enable");
            this.checkBoxCustomFrequency5Enabled.UseVisualStyleBackColor = true;
            this.checkBoxCustomFrequency5Enabled.CheckedChanged += new System.EventHandler(this.checkBoxCustomFrequency5Enabled_CheckedChanged);
            // 
            // numericUpDownCustomFrequency5
            // 
            this.numericUpDownCustomFrequency5.Location = new System.Drawing.Point(121, 1);
            this.numericUpDownCustomFrequency5.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.numericUpDownCustomFrequency5.Minimum = new decimal(new int[] { 50, 0, 0, 0 });
            this.numericUpDownCustomFrequency5.Name = "numericUpDownCustomFrequency5";
            this.numericUpDownCustomFrequency5.Size = new System.Drawing.Size(120, 20);
            this.numericUpDownCustomFrequency5.TabIndex = 1;
            this.numericUpDownCustomFrequency5.Value = new decimal(new int[] { 50, 0, 0, 0 });
            this.numericUpDownCustomFrequency5.ValueChanged += new System.EventHandler(this.numericUpDownCustomFrequency5_ValueChanged);
            // 
            // radioButtonCustomFrequency5Line
            // 
            this.radioButtonCustomFrequency5Line.AutoSize = true;
            this.radioButtonCustomFrequency5Line.Location = new System.Drawing.Point(258, 1);
            this.radioButtonCustomFrequency5Line.Name = "radioButtonCustomFrequency5Line";
            this.radioButtonCustomFrequency5Line.Size = new System.Drawing.Size(45, 17);
            this.radioButtonCustomFrequency5Line.TabIndex = 2;
            this.radioButtonCustomFrequency5Line.TabStop = true;
            this.radioButtonCustomFrequency5Line.Text = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.MenuEditorTab.CustomFrequenciesLineOption.Text", "Line");
            this.radioButtonCustomFrequency5Line.UseVisualStyleBackColor = true;
            this.radioButtonCustomFrequency5Line.CheckedChanged += new System.EventHandler(this.radioButtonCustomFrequency5Line_CheckedChanged);
            // 
            // panelCustomFrequency2
            // 
            this.panelCustomFrequency2.Controls.Add(this.checkBoxCustumFrequency2CD);
            this.panelCustomFrequency2.Controls.Add(this.radioButtonCustomFrequency2Sonde);
            this.panelCustomFrequency2.Controls.Add(this.checkBoxCustomFrequency2Enabled);
            this.panelCustomFrequency2.Controls.Add(this.numericUpDownCustomFrequency2);
            this.panelCustomFrequency2.Controls.Add(this.radioButtonCustomFrequency2Line);
            this.panelCustomFrequency2.Location = new System.Drawing.Point(6, 29);
            this.panelCustomFrequency2.Name = "panelCustomFrequency2";
            this.panelCustomFrequency2.Size = new System.Drawing.Size(424, 21);
            this.panelCustomFrequency2.TabIndex = 1;
            // 
            // checkBoxCustumFrequency2CD
            // 
            this.checkBoxCustumFrequency2CD.AutoSize = true;
            this.checkBoxCustumFrequency2CD.Enabled = false;
            this.checkBoxCustumFrequency2CD.Location = new System.Drawing.Point(382, 1);
            this.checkBoxCustumFrequency2CD.Name = "checkBoxCustumFrequency2CD";
            this.checkBoxCustumFrequency2CD.Size = new System.Drawing.Size(41, 17);
            this.checkBoxCustumFrequency2CD.TabIndex = 6;
            this.checkBoxCustumFrequency2CD.Text = "CD";
            this.checkBoxCustumFrequency2CD.UseVisualStyleBackColor = true;
            this.checkBoxCustumFrequency2CD.CheckedChanged += new System.EventHandler(this.checkBoxCustumFrequency2CD_CheckedChanged);
            // 
            // radioButtonCustomFrequency2Sonde
            // 
            this.radioButtonCustomFrequency2Sonde.AutoSize = true;
            this.radioButtonCustomFrequency2Sonde.Location = new System.Drawing.Point(320, 3);
            this.radioButtonCustomFrequency2Sonde.Name = "radioButtonCustomFrequency2Sonde";
            this.radioButtonCustomFrequency2Sonde.Size = new System.Drawing.Size(56, 17);
            this.radioButtonCustomFrequency2Sonde.TabIndex = 3;
            this.radioButtonCustomFrequency2Sonde.TabStop = true;
            this.radioButtonCustomFrequency2Sonde.Text = "Sonde";
            this.radioButtonCustomFrequency2Sonde.UseVisualStyleBackColor = true;
            this.radioButtonCustomFrequency2Sonde.CheckedChanged += new System.EventHandler(this.radioButtonCustomFrequency2Sonde_CheckedChanged);
            // 
            // checkBoxCustomFrequency2Enabled
            // 
            this.checkBoxCustomFrequency2Enabled.AutoSize = true;
            this.checkBoxCustomFrequency2Enabled.Location = new System.Drawing.Point(3, 3);
            this.checkBoxCustomFrequency2Enabled.Name = "checkBoxCustomFrequency2Enabled";
            this.checkBoxCustomFrequency2Enabled.Size = new System.Drawing.Size(101, 17);
            this.checkBoxCustomFrequency2Enabled.TabIndex = 0;
            this.checkBoxCustomFrequency2Enabled.Text = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.MenuEditorTab.CustomFrequenciesOptionValues.Text", "Click To Enable");
            this.checkBoxCustomFrequency2Enabled.UseVisualStyleBackColor = true;
            this.checkBoxCustomFrequency2Enabled.CheckedChanged += new System.EventHandler(this.checkBoxCustomFrequency2Enabled_CheckedChanged);
            // 
            // numericUpDownCustomFrequency2
            // 
            this.numericUpDownCustomFrequency2.Location = new System.Drawing.Point(121, 1);
            this.numericUpDownCustomFrequency2.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.numericUpDownCustomFrequency2.Minimum = new decimal(new int[] { 50, 0, 0, 0 });
            this.numericUpDownCustomFrequency2.Name = "numericUpDownCustomFrequency2";
            this.numericUpDownCustomFrequency2.Size = new System.Drawing.Size(120, 20);
            this.numericUpDownCustomFrequency2.TabIndex = 1;
            this.numericUpDownCustomFrequency2.Value = new decimal(new int[] { 50, 0, 0, 0 });
            this.numericUpDownCustomFrequency2.ValueChanged += new System.EventHandler(this.numericUpDownCustomFrequency2_ValueChanged);
            // 
            // radioButtonCustomFrequency2Line
            // 
            this.radioButtonCustomFrequency2Line.AutoSize = true;
            this.radioButtonCustomFrequency2Line.Location = new System.Drawing.Point(258, 3);
            this.radioButtonCustomFrequency2Line.Name = "radioButtonCustomFrequency2Line";
            this.radioButtonCustomFrequency2Line.Size = new System.Drawing.Size(45, 17);
            this.radioButtonCustomFrequency2Line.TabIndex = 2;
            this.radioButtonCustomFrequency2Line.TabStop = true;
            this.radioButtonCustomFrequency2Line.Text = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.MenuEditorTab.CustomFrequenciesLineOption.Text", "Line");
            this.radioButtonCustomFrequency2Line.UseVisualStyleBackColor = true;
            this.radioButtonCustomFrequency2Line.CheckedChanged += new System.EventHandler(this.radioButtonCustomFrequency2Line_CheckedChanged);
            // 
            // panelCustomFrequency4
            // 
            this.panelCustomFrequency4.Controls.Add(this.checkBoxCustumFrequency4CD);
            this.panelCustomFrequency4.Controls.Add(this.radioButtonCustomFrequency4Line);
            this.panelCustomFrequency4.Controls.Add(this.checkBoxCustomFrequency4Enabled);
            this.panelCustomFrequency4.Controls.Add(this.numericUpDownCustomFrequency4);
            this.panelCustomFrequency4.Controls.Add(this.radioButtonCustomFrequency4Sonde);
            this.panelCustomFrequency4.Location = new System.Drawing.Point(6, 77);
            this.panelCustomFrequency4.Name = "panelCustomFrequency4";
            this.panelCustomFrequency4.Size = new System.Drawing.Size(424, 21);
            this.panelCustomFrequency4.TabIndex = 3;
            // 
            // checkBoxCustumFrequency4CD
            // 
            this.checkBoxCustumFrequency4CD.AutoSize = true;
            this.checkBoxCustumFrequency4CD.Enabled = false;
            this.checkBoxCustumFrequency4CD.Location = new System.Drawing.Point(382, 2);
            this.checkBoxCustumFrequency4CD.Name = "checkBoxCustumFrequency4CD";
            this.checkBoxCustumFrequency4CD.Size = new System.Drawing.Size(41, 17);
            this.checkBoxCustumFrequency4CD.TabIndex = 6;
            this.checkBoxCustumFrequency4CD.Text = "CD";
            this.checkBoxCustumFrequency4CD.UseVisualStyleBackColor = true;
            this.checkBoxCustumFrequency4CD.CheckedChanged += new System.EventHandler(this.checkBoxCustumFrequency4CD_CheckedChanged);
            // 
            // radioButtonCustomFrequency4Line
            // 
            this.radioButtonCustomFrequency4Line.AutoSize = true;
            this.radioButtonCustomFrequency4Line.Location = new System.Drawing.Point(258, 2);
            this.radioButtonCustomFrequency4Line.Name = "radioButtonCustomFrequency4Line";
            this.radioButtonCustomFrequency4Line.Size = new System.Drawing.Size(45, 17);
            this.radioButtonCustomFrequency4Line.TabIndex = 2;
            this.radioButtonCustomFrequency4Line.TabStop = true;
            this.radioButtonCustomFrequency4Line.Text = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.MenuEditorTab.CustomFrequenciesLineOption.Text", "Line");
            this.radioButtonCustomFrequency4Line.UseVisualStyleBackColor = true;
            this.radioButtonCustomFrequency4Line.CheckedChanged += new System.EventHandler(this.radioButtonCustomFrequency4Line_CheckedChanged);
            // 
            // checkBoxCustomFrequency4Enabled
            // 
            this.checkBoxCustomFrequency4Enabled.AutoSize = true;
            this.checkBoxCustomFrequency4Enabled.Location = new System.Drawing.Point(3, 2);
            this.checkBoxCustomFrequency4Enabled.Name = "checkBoxCustomFrequency4Enabled";
            this.checkBoxCustomFrequency4Enabled.Size = new System.Drawing.Size(101, 17);
            this.checkBoxCustomFrequency4Enabled.TabIndex = 0;
            this.checkBoxCustomFrequency4Enabled.Text = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.MenuEditorTab.CustomFrequenciesOptionValues.Text", "Click To Enable");
            this.checkBoxCustomFrequency4Enabled.UseVisualStyleBackColor = true;
            this.checkBoxCustomFrequency4Enabled.CheckedChanged += new System.EventHandler(this.checkBoxCustomFrequency4Enabled_CheckedChanged);
            // 
            // numericUpDownCustomFrequency4
            // 
            this.numericUpDownCustomFrequency4.Location = new System.Drawing.Point(121, 0);
            this.numericUpDownCustomFrequency4.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.numericUpDownCustomFrequency4.Minimum = new decimal(new int[] { 50, 0, 0, 0 });
            this.numericUpDownCustomFrequency4.Name = "numericUpDownCustomFrequency4";
            this.numericUpDownCustomFrequency4.Size = new System.Drawing.Size(120, 20);
            this.numericUpDownCustomFrequency4.TabIndex = 1;
            this.numericUpDownCustomFrequency4.Value = new decimal(new int[] { 50, 0, 0, 0 });
            this.numericUpDownCustomFrequency4.ValueChanged += new System.EventHandler(this.numericUpDownCustomFrequency4_ValueChanged);
            // 
            // radioButtonCustomFrequency4Sonde
            // 
            this.radioButtonCustomFrequency4Sonde.AutoSize = true;
            this.radioButtonCustomFrequency4Sonde.Location = new System.Drawing.Point(320, 2);
            this.radioButtonCustomFrequency4Sonde.Name = "radioButtonCustomFrequency4Sonde";
            this.radioButtonCustomFrequency4Sonde.Size = new System.Drawing.Size(56, 17);
            this.radioButtonCustomFrequency4Sonde.TabIndex = 3;
            this.radioButtonCustomFrequency4Sonde.TabStop = true;
            this.radioButtonCustomFrequency4Sonde.Text = "Sonde";
            this.radioButtonCustomFrequency4Sonde.UseVisualStyleBackColor = true;
            this.radioButtonCustomFrequency4Sonde.CheckedChanged += new System.EventHandler(this.radioButtonCustomFrequency4Sonde_CheckedChanged);
            // 
            // panelCustomFrequency3
            // 
            this.panelCustomFrequency3.Controls.Add(this.checkBoxCustumFrequency3CD);
            this.panelCustomFrequency3.Controls.Add(this.radioButtonCustomFrequency3Sonde);
            this.panelCustomFrequency3.Controls.Add(this.checkBoxCustomFrequency3Enabled);
            this.panelCustomFrequency3.Controls.Add(this.numericUpDownCustomFrequency3);
            this.panelCustomFrequency3.Controls.Add(this.radioButtonCustomFrequency3Line);
            this.panelCustomFrequency3.Location = new System.Drawing.Point(6, 53);
            this.panelCustomFrequency3.Name = "panelCustomFrequency3";
            this.panelCustomFrequency3.Size = new System.Drawing.Size(424, 21);
            this.panelCustomFrequency3.TabIndex = 2;
            // 
            // checkBoxCustumFrequency3CD
            // 
            this.checkBoxCustumFrequency3CD.AutoSize = true;
            this.checkBoxCustumFrequency3CD.Enabled = false;
            this.checkBoxCustumFrequency3CD.Location = new System.Drawing.Point(382, 4);
            this.checkBoxCustumFrequency3CD.Name = "checkBoxCustumFrequency3CD";
            this.checkBoxCustumFrequency3CD.Size = new System.Drawing.Size(41, 17);
            this.checkBoxCustumFrequency3CD.TabIndex = 6;
            this.checkBoxCustumFrequency3CD.Text = "CD";
            this.checkBoxCustumFrequency3CD.UseVisualStyleBackColor = true;
            this.checkBoxCustumFrequency3CD.CheckedChanged += new System.EventHandler(this.checkBoxCustumFrequency3CD_CheckedChanged);
            // 
            // radioButtonCustomFrequency3Sonde
            // 
            this.radioButtonCustomFrequency3Sonde.AutoSize = true;
            this.radioButtonCustomFrequency3Sonde.Location = new System.Drawing.Point(320, 3);
            this.radioButtonCustomFrequency3Sonde.Name = "radioButtonCustomFrequency3Sonde";
            this.radioButtonCustomFrequency3Sonde.Size = new System.Drawing.Size(56, 17);
            this.radioButtonCustomFrequency3Sonde.TabIndex = 3;
            this.radioButtonCustomFrequency3Sonde.TabStop = true;
            this.radioButtonCustomFrequency3Sonde.Text = "Sonde";
            this.radioButtonCustomFrequency3Sonde.UseVisualStyleBackColor = true;
            this.radioButtonCustomFrequency3Sonde.CheckedChanged += new System.EventHandler(this.radioButtonCustomFrequency3Sonde_CheckedChanged);
            // 
            // checkBoxCustomFrequency3Enabled
            // 
            this.checkBoxCustomFrequency3Enabled.AutoSize = true;
            this.checkBoxCustomFrequency3Enabled.Location = new System.Drawing.Point(3, 3);
            this.checkBoxCustomFrequency3Enabled.Name = "checkBoxCustomFrequency3Enabled";
            this.checkBoxCustomFrequency3Enabled.Size = new System.Drawing.Size(101, 17);
            this.checkBoxCustomFrequency3Enabled.TabIndex = 0;
            this.checkBoxCustomFrequency3Enabled.Text = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.MenuEditorTab.CustomFrequenciesOptionValues.Text", "Click To Enable");
            this.checkBoxCustomFrequency3Enabled.UseVisualStyleBackColor = true;
            this.checkBoxCustomFrequency3Enabled.CheckedChanged += new System.EventHandler(this.checkBoxCustomFrequency3Enabled_CheckedChanged);
            // 
            // numericUpDownCustomFrequency3
            // 
            this.numericUpDownCustomFrequency3.Location = new System.Drawing.Point(121, 1);
            this.numericUpDownCustomFrequency3.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.numericUpDownCustomFrequency3.Minimum = new decimal(new int[] { 50, 0, 0, 0 });
            this.numericUpDownCustomFrequency3.Name = "numericUpDownCustomFrequency3";
            this.numericUpDownCustomFrequency3.Size = new System.Drawing.Size(120, 20);
            this.numericUpDownCustomFrequency3.TabIndex = 1;
            this.numericUpDownCustomFrequency3.Value = new decimal(new int[] { 50, 0, 0, 0 });
            this.numericUpDownCustomFrequency3.ValueChanged += new System.EventHandler(this.numericUpDownCustomFrequency3_ValueChanged);
            // 
            // radioButtonCustomFrequency3Line
            // 
            this.radioButtonCustomFrequency3Line.AutoSize = true;
            this.radioButtonCustomFrequency3Line.Location = new System.Drawing.Point(258, 3);
            this.radioButtonCustomFrequency3Line.Name = "radioButtonCustomFrequency3Line";
            this.radioButtonCustomFrequency3Line.Size = new System.Drawing.Size(45, 17);
            this.radioButtonCustomFrequency3Line.TabIndex = 2;
            this.radioButtonCustomFrequency3Line.TabStop = true;
            this.radioButtonCustomFrequency3Line.Text = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.MenuEditorTab.CustomFrequenciesLineOption.Text", "Line");
            this.radioButtonCustomFrequency3Line.UseVisualStyleBackColor = true;
            this.radioButtonCustomFrequency3Line.CheckedChanged += new System.EventHandler(this.radioButtonCustomFrequency3Line_CheckedChanged);
            // 
            // CustomFrequencies
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.panelCustomFrequency1);
            this.Controls.Add(this.panelCustomFrequency5);
            this.Controls.Add(this.panelCustomFrequency2);
            this.Controls.Add(this.panelCustomFrequency4);
            this.Controls.Add(this.panelCustomFrequency3);
            this.Name = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.MenuEditorTab.CustomFrequenciesOption.Text", "CustomFrequencies");
            this.Size = new System.Drawing.Size(437, 126);
            this.Load += new System.EventHandler(this.CustomFrequencies_Load);
            this.panelCustomFrequency1.ResumeLayout(false);
            this.panelCustomFrequency1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCustomFrequency1)).EndInit();
            this.panelCustomFrequency5.ResumeLayout(false);
            this.panelCustomFrequency5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCustomFrequency5)).EndInit();
            this.panelCustomFrequency2.ResumeLayout(false);
            this.panelCustomFrequency2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCustomFrequency2)).EndInit();
            this.panelCustomFrequency4.ResumeLayout(false);
            this.panelCustomFrequency4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCustomFrequency4)).EndInit();
            this.panelCustomFrequency3.ResumeLayout(false);
            this.panelCustomFrequency3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCustomFrequency3)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panelCustomFrequency1;
        private System.Windows.Forms.CheckBox checkBoxCustomFrequency1Enabled;
        private System.Windows.Forms.NumericUpDown numericUpDownCustomFrequency1;
        private System.Windows.Forms.RadioButton radioButtonCustomFrequency1Line;
        private System.Windows.Forms.RadioButton radioButtonCustomFrequency1Sonde;
        private System.Windows.Forms.Panel panelCustomFrequency5;
        private System.Windows.Forms.RadioButton radioButtonCustomFrequency5Sonde;
        private System.Windows.Forms.CheckBox checkBoxCustomFrequency5Enabled;
        private System.Windows.Forms.NumericUpDown numericUpDownCustomFrequency5;
        private System.Windows.Forms.RadioButton radioButtonCustomFrequency5Line;
        private System.Windows.Forms.Panel panelCustomFrequency2;
        private System.Windows.Forms.RadioButton radioButtonCustomFrequency2Sonde;
        private System.Windows.Forms.CheckBox checkBoxCustomFrequency2Enabled;
        private System.Windows.Forms.NumericUpDown numericUpDownCustomFrequency2;
        private System.Windows.Forms.RadioButton radioButtonCustomFrequency2Line;
        private System.Windows.Forms.Panel panelCustomFrequency4;
        private System.Windows.Forms.RadioButton radioButtonCustomFrequency4Line;
        private System.Windows.Forms.CheckBox checkBoxCustomFrequency4Enabled;
        private System.Windows.Forms.NumericUpDown numericUpDownCustomFrequency4;
        private System.Windows.Forms.RadioButton radioButtonCustomFrequency4Sonde;
        private System.Windows.Forms.Panel panelCustomFrequency3;
        private System.Windows.Forms.RadioButton radioButtonCustomFrequency3Sonde;
        private System.Windows.Forms.CheckBox checkBoxCustomFrequency3Enabled;
        private System.Windows.Forms.NumericUpDown numericUpDownCustomFrequency3;
        private System.Windows.Forms.RadioButton radioButtonCustomFrequency3Line;
        private System.Windows.Forms.ToolTip toolTipCustomControl;
        private System.Windows.Forms.CheckBox checkBoxCustumFrequency1CD;
        private System.Windows.Forms.CheckBox checkBoxCustumFrequency5CD;
        private System.Windows.Forms.CheckBox checkBoxCustumFrequency2CD;
        private System.Windows.Forms.CheckBox checkBoxCustumFrequency4CD;
        private System.Windows.Forms.CheckBox checkBoxCustumFrequency3CD;
    }
}
