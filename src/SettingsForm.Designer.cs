using System.Drawing;
using System.Windows.Forms;
using Game_Updater.Properties;
namespace Game_Updater
{
    partial class SettingsForm
    {
        /// <summary>
        /// Требуется переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором форм Windows

        /// <summary>
        /// Обязательный метод для поддержки конструктора - не изменяйте
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            closeButton = new PictureBox();
            labelSettings = new Label();
            rbClassic = new RadioButton();
            rbRemaster = new RadioButton();
            rbObsidian = new RadioButton();
            rbStandard = new RadioButton();
            rbVPN = new RadioButton();
            saveButton = new Button();
            groupBoxServer = new GroupBox();
            groupBoxNetwork = new GroupBox();
            labelThisSettings = new Label();
            comboResolution = new ComboBox();
            textGameSettings = new Label();
            textScreenResoulution = new Label();
            textPatches = new Label();
            cbCustomResolution = new CheckBox();
            textChooseResolution = new Label();
            txtWidth = new TextBox();
            txtHeight = new TextBox();
            labelResolutionSeparator = new Label();
            comboRIMUI = new ComboBox();
            cbRIMUI = new CheckBox();
            cbHDTexture = new CheckBox();
            cbRUSLanguagePatch = new CheckBox();
            cbILTexturePatch = new CheckBox();
            cbGameRadio = new CheckBox();
            cbNudePatch = new CheckBox();
            cbBigFont = new CheckBox();
            cbHDMap = new CheckBox();
            cbHDMapandBigFont = new CheckBox();
            cbLobbyAntharas = new CheckBox();
            cbTownMusicOnly = new CheckBox();
            cbDirectX9 = new CheckBox();
            descriptionOfPathes = new ToolTip(components);
            ((System.ComponentModel.ISupportInitialize)closeButton).BeginInit();
            groupBoxServer.SuspendLayout();
            groupBoxNetwork.SuspendLayout();
            SuspendLayout();
            // 
            // closeButton
            // 
            closeButton.BackColor = Color.Transparent;
            closeButton.BackgroundImageLayout = ImageLayout.Center;
            closeButton.Image = Resources.close;
            closeButton.InitialImage = Resources.close;
            closeButton.Location = new Point(472, 4);
            closeButton.Name = "closeButton";
            closeButton.Size = new Size(20, 20);
            closeButton.TabIndex = 0;
            closeButton.TabStop = false;
            closeButton.Click += settingCloseButton_Click;
            closeButton.MouseLeave += settingCloseButton_MouseLeave;
            closeButton.MouseMove += settingCloseButton_MouseMove;
            // 
            // labelSettings
            // 
            labelSettings.AutoSize = true;
            labelSettings.BackColor = Color.Transparent;
            labelSettings.Location = new Point(13, 7);
            labelSettings.Name = "labelSettings";
            labelSettings.Size = new Size(45, 13);
            labelSettings.TabIndex = 1;
            labelSettings.Text = "Settings";
            // 
            // rbClassic
            // 
            rbClassic.AutoSize = true;
            rbClassic.BackColor = Color.Transparent;
            rbClassic.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            rbClassic.Location = new Point(18, 19);
            rbClassic.Name = "rbClassic";
            rbClassic.Size = new Size(134, 17);
            rbClassic.TabIndex = 3;
            rbClassic.Text = "Chronicle 1 x1 (Classic)";
            rbClassic.UseVisualStyleBackColor = false;
            // 
            // rbRemaster
            // 
            rbRemaster.AutoSize = true;
            rbRemaster.BackColor = Color.Transparent;
            rbRemaster.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            rbRemaster.Location = new Point(18, 42);
            rbRemaster.Name = "rbRemaster";
            rbRemaster.Size = new Size(152, 17);
            rbRemaster.TabIndex = 4;
            rbRemaster.Text = "Chronicle 1 x10 (Remaster)";
            rbRemaster.UseVisualStyleBackColor = false;
            // 
            // rbObsidian
            // 
            rbObsidian.AutoSize = true;
            rbObsidian.BackColor = Color.Transparent;
            rbObsidian.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            rbObsidian.Location = new Point(19, 65);
            rbObsidian.Name = "rbObsidian";
            rbObsidian.Size = new Size(135, 17);
            rbObsidian.TabIndex = 5;
            rbObsidian.Text = "Obsidian  (IL Remaster)";
            rbObsidian.UseVisualStyleBackColor = false;
            // 
            // rbStandard
            // 
            rbStandard.AutoSize = true;
            rbStandard.BackColor = Color.Transparent;
            rbStandard.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            rbStandard.Location = new Point(16, 21);
            rbStandard.Name = "rbStandard";
            rbStandard.Size = new Size(65, 17);
            rbStandard.TabIndex = 7;
            rbStandard.Text = "Standart";
            rbStandard.UseVisualStyleBackColor = false;
            // 
            // rbVPN
            // 
            rbVPN.AutoSize = true;
            rbVPN.BackColor = Color.Transparent;
            rbVPN.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            rbVPN.Location = new Point(16, 44);
            rbVPN.Name = "rbVPN";
            rbVPN.Size = new Size(83, 17);
            rbVPN.TabIndex = 8;
            rbVPN.Text = "RadminVPN";
            rbVPN.UseVisualStyleBackColor = false;
            // 
            // saveButton
            // 
            saveButton.BackColor = Color.DarkOrange;
            saveButton.FlatStyle = FlatStyle.Flat;
            saveButton.Location = new Point(200, 546);
            saveButton.Name = "saveButton";
            saveButton.Size = new Size(99, 29);
            saveButton.TabIndex = 9;
            saveButton.Text = "Save";
            saveButton.UseVisualStyleBackColor = false;
            saveButton.Click += saveButton_Click;
            // 
            // groupBoxServer
            // 
            groupBoxServer.BackColor = System.Drawing.Color.Transparent;
            groupBoxServer.Controls.Add(rbClassic);
            groupBoxServer.Controls.Add(rbRemaster);
            groupBoxServer.Controls.Add(rbObsidian);
            groupBoxServer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            groupBoxServer.ForeColor = System.Drawing.Color.White;
            groupBoxServer.Location = new System.Drawing.Point(20, 40);
            groupBoxServer.Name = "groupBoxServer";
            groupBoxServer.Size = new System.Drawing.Size(200, 100);
            groupBoxServer.TabIndex = 10;
            groupBoxServer.TabStop = false;
            groupBoxServer.Text = "Choose server:";
            // 
            // groupBoxNetwork
            // 
            groupBoxNetwork.BackColor = System.Drawing.Color.Transparent;
            groupBoxNetwork.Controls.Add(rbStandard);
            groupBoxNetwork.Controls.Add(rbVPN);
            groupBoxNetwork.ForeColor = System.Drawing.Color.White;
            groupBoxNetwork.Location = new System.Drawing.Point(280, 40);
            groupBoxNetwork.Name = "groupBoxNetwork";
            groupBoxNetwork.Size = new System.Drawing.Size(200, 100);
            groupBoxNetwork.TabIndex = 11;
            groupBoxNetwork.TabStop = false;
            groupBoxNetwork.Text = "Choose network:";
            // 
            // labelThisSettings
            // 
            labelThisSettings.BackColor = Color.Transparent;
            labelThisSettings.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 204);
            labelThisSettings.ForeColor = Color.OrangeRed;
            labelThisSettings.Location = new Point(0, 516);
            labelThisSettings.Name = "labelThisSettings";
            labelThisSettings.Size = new Size(501, 27);
            labelThisSettings.TabIndex = 12;
            labelThisSettings.Text = "The settings will take effect only after the file check";
            labelThisSettings.TextAlign = ContentAlignment.TopCenter;
            // 
            // comboResolution
            // 
            comboResolution.DropDownStyle = ComboBoxStyle.DropDownList;
            comboResolution.FormattingEnabled = true;
            comboResolution.Items.AddRange(new object[] { "1280x1024", "1366x768", "1400x1050", "1680x1050", "1920x1080" });
            comboResolution.Location = new Point(280, 233);
            comboResolution.Name = "comboResolution";
            comboResolution.Size = new Size(141, 21);
            comboResolution.TabIndex = 13;
            // 
            // textGameSettings
            // 
            textGameSettings.AutoSize = true;
            textGameSettings.BackColor = Color.Transparent;
            textGameSettings.Location = new Point(209, 158);
            textGameSettings.Name = "textGameSettings";
            textGameSettings.Size = new Size(76, 13);
            textGameSettings.TabIndex = 14;
            textGameSettings.Text = "Game Settings";
            textGameSettings.TextAlign = ContentAlignment.TopCenter;
            // 
            // textScreenResoulution
            // 
            textScreenResoulution.AutoSize = true;
            textScreenResoulution.BackColor = Color.Transparent;
            textScreenResoulution.Location = new Point(323, 179);
            textScreenResoulution.Name = "textScreenResoulution";
            textScreenResoulution.Size = new Size(97, 13);
            textScreenResoulution.TabIndex = 15;
            textScreenResoulution.Text = "Screen Resolution:";
            // 
            // textPatches
            // 
            textPatches.AutoSize = true;
            textPatches.BackColor = Color.Transparent;
            textPatches.Location = new Point(90, 179);
            textPatches.Name = "textPatches";
            textPatches.Size = new Size(46, 13);
            textPatches.TabIndex = 16;
            textPatches.Text = "Patches";
            // 
            // cbCustomResolution
            // 
            cbCustomResolution.AutoSize = true;
            cbCustomResolution.BackColor = Color.Transparent;
            cbCustomResolution.Location = new Point(280, 262);
            cbCustomResolution.Name = "cbCustomResolution";
            cbCustomResolution.Size = new Size(114, 17);
            cbCustomResolution.TabIndex = 22;
            cbCustomResolution.Text = "Custom Resolution";
            cbCustomResolution.UseVisualStyleBackColor = false;
            cbCustomResolution.CheckedChanged += cbCustomResolution_CheckedChanged;
            // 
            // textChooseResolution
            // 
            textChooseResolution.AutoSize = true;
            textChooseResolution.BackColor = Color.Transparent;
            textChooseResolution.Location = new Point(277, 209);
            textChooseResolution.Name = "textChooseResolution";
            textChooseResolution.Size = new Size(99, 13);
            textChooseResolution.TabIndex = 23;
            textChooseResolution.Text = "Choose Resolution:";
            // 
            // txtWidth
            // 
            txtWidth.Location = new Point(280, 284);
            txtWidth.Name = "txtWidth";
            txtWidth.Size = new Size(55, 20);
            txtWidth.TabIndex = 24;
            // 
            // txtHeight
            // 
            txtHeight.Location = new Point(368, 284);
            txtHeight.Name = "txtHeight";
            txtHeight.Size = new Size(55, 20);
            txtHeight.TabIndex = 25;
            // 
            // labelResolutionSeparator
            // 
            labelResolutionSeparator.AutoSize = true;
            labelResolutionSeparator.BackColor = Color.Transparent;
            labelResolutionSeparator.Location = new Point(344, 287);
            labelResolutionSeparator.Name = "labelResolutionSeparator";
            labelResolutionSeparator.Size = new Size(14, 13);
            labelResolutionSeparator.TabIndex = 26;
            labelResolutionSeparator.Text = "X";
            // 
            // comboRIMUI
            // 
            comboRIMUI.DropDownStyle = ComboBoxStyle.DropDownList;
            comboRIMUI.FormattingEnabled = true;
            comboRIMUI.Items.AddRange(new object[] { "RimUI Blue Bottom", "RimUI Blue Top", "RimUI Brown", "RimUI Choco Bottom", "RimUI Choco Top", "RimUI Dark", "RimUI Pink Bottom", "RimUI Pink Top" });
            comboRIMUI.Location = new Point(85, 208);
            comboRIMUI.Name = "comboRIMUI";
            comboRIMUI.Size = new Size(121, 21);
            comboRIMUI.TabIndex = 27;
            comboRIMUI.SelectedIndexChanged += comboRIMUI_SelectedIndexChanged;
            // 
            // cbRIMUI
            // 
            cbRIMUI.AutoSize = true;
            cbRIMUI.BackColor = Color.Transparent;
            cbRIMUI.Location = new Point(20, 212);
            cbRIMUI.Name = "cbRIMUI";
            cbRIMUI.Size = new Size(60, 17);
            cbRIMUI.TabIndex = 29;
            cbRIMUI.Tag = "patch";
            cbRIMUI.Text = "RIM UI";
            cbRIMUI.UseVisualStyleBackColor = false;
            cbRIMUI.CheckedChanged += cbRIMUI_CheckedChanged;
            // 
            // cbHDTexture
            // 
            cbHDTexture.AutoSize = true;
            cbHDTexture.BackColor = Color.Transparent;
            cbHDTexture.Location = new Point(20, 237);
            cbHDTexture.Name = "cbHDTexture";
            cbHDTexture.Size = new Size(81, 17);
            cbHDTexture.TabIndex = 30;
            cbHDTexture.Tag = "patch";
            cbHDTexture.Text = "HD Texture";
            cbHDTexture.UseVisualStyleBackColor = false;
            cbHDTexture.CheckedChanged += cbHDTexture_CheckedChanged;
            // 
            // cbRUSLanguagePatch
            // 
            cbRUSLanguagePatch.AutoSize = true;
            cbRUSLanguagePatch.BackColor = Color.Transparent;
            cbRUSLanguagePatch.Location = new Point(20, 262);
            cbRUSLanguagePatch.Name = "cbRUSLanguagePatch";
            cbRUSLanguagePatch.Size = new Size(131, 17);
            cbRUSLanguagePatch.TabIndex = 31;
            cbRUSLanguagePatch.Tag = "patch";
            cbRUSLanguagePatch.Text = "RUS Language Patch";
            cbRUSLanguagePatch.UseVisualStyleBackColor = false;
            cbRUSLanguagePatch.CheckedChanged += cbRUSLanguagePatch_CheckedChanged;
            // 
            // cbILTexturePatch
            // 
            cbILTexturePatch.AutoSize = true;
            cbILTexturePatch.BackColor = Color.Transparent;
            cbILTexturePatch.Location = new Point(20, 287);
            cbILTexturePatch.Name = "cbILTexturePatch";
            cbILTexturePatch.Size = new Size(105, 17);
            cbILTexturePatch.TabIndex = 32;
            cbILTexturePatch.Tag = "patch";
            cbILTexturePatch.Text = "IL Texture Patch";
            cbILTexturePatch.UseVisualStyleBackColor = false;
            cbILTexturePatch.CheckedChanged += cbILTexturePatch_CheckedChanged;
            // 
            // cbGameRadio
            // 
            cbGameRadio.AutoSize = true;
            cbGameRadio.BackColor = Color.Transparent;
            cbGameRadio.Location = new Point(20, 312);
            cbGameRadio.Name = "cbGameRadio";
            cbGameRadio.Size = new Size(85, 17);
            cbGameRadio.TabIndex = 33;
            cbGameRadio.Tag = "patch";
            cbGameRadio.Text = "Game Radio";
            cbGameRadio.UseVisualStyleBackColor = false;
            cbGameRadio.CheckedChanged += cbGameRadio_CheckedChanged;
            // 
            // cbNudePatch
            // 
            cbNudePatch.AutoSize = true;
            cbNudePatch.BackColor = Color.Transparent;
            cbNudePatch.Location = new Point(20, 337);
            cbNudePatch.Name = "cbNudePatch";
            cbNudePatch.Size = new Size(83, 17);
            cbNudePatch.TabIndex = 34;
            cbNudePatch.Tag = "patch";
            cbNudePatch.Text = "Nude Patch";
            cbNudePatch.UseVisualStyleBackColor = false;
            cbNudePatch.CheckedChanged += cbNudePatch_CheckedChanged;
            // 
            // cbBigFont
            // 
            cbBigFont.AutoSize = true;
            cbBigFont.BackColor = Color.Transparent;
            cbBigFont.Location = new Point(20, 362);
            cbBigFont.Name = "cbBigFont";
            cbBigFont.Size = new Size(65, 17);
            cbBigFont.TabIndex = 35;
            cbBigFont.Tag = "patch";
            cbBigFont.Text = "Big Font";
            cbBigFont.UseVisualStyleBackColor = false;
            cbBigFont.CheckedChanged += cbBigFont_CheckedChanged;
            // 
            // cbHDMap
            // 
            cbHDMap.AutoSize = true;
            cbHDMap.BackColor = Color.Transparent;
            cbHDMap.Location = new Point(20, 387);
            cbHDMap.Name = "cbHDMap";
            cbHDMap.Size = new Size(66, 17);
            cbHDMap.TabIndex = 36;
            cbHDMap.Tag = "patch";
            cbHDMap.Text = "HD Map";
            cbHDMap.UseVisualStyleBackColor = false;
            cbHDMap.CheckedChanged += cbHDMap_CheckedChanged;
            // 
            // cbHDMapandBigFont
            // 
            cbHDMapandBigFont.AutoSize = true;
            cbHDMapandBigFont.BackColor = Color.Transparent;
            cbHDMapandBigFont.Location = new Point(20, 412);
            cbHDMapandBigFont.Name = "cbHDMapandBigFont";
            cbHDMapandBigFont.Size = new Size(129, 17);
            cbHDMapandBigFont.TabIndex = 37;
            cbHDMapandBigFont.Tag = "patch";
            cbHDMapandBigFont.Text = "HD Map and Big Font";
            cbHDMapandBigFont.UseVisualStyleBackColor = false;
            cbHDMapandBigFont.CheckedChanged += cbHDMapandBigFont_CheckedChanged;
            // 
            // cbLobbyAntharas
            // 
            cbLobbyAntharas.AutoSize = true;
            cbLobbyAntharas.BackColor = Color.Transparent;
            cbLobbyAntharas.Location = new Point(20, 437);
            cbLobbyAntharas.Name = "cbLobbyAntharas";
            cbLobbyAntharas.Size = new Size(100, 17);
            cbLobbyAntharas.TabIndex = 38;
            cbLobbyAntharas.Tag = "patch";
            cbLobbyAntharas.Text = "Lobby Antharas";
            cbLobbyAntharas.UseVisualStyleBackColor = false;
            cbLobbyAntharas.CheckedChanged += cbLobbyAntharas_CheckedChanged;
            // 
            // cbTownMusicOnly
            // 
            cbTownMusicOnly.AutoSize = true;
            cbTownMusicOnly.BackColor = Color.Transparent;
            cbTownMusicOnly.Location = new Point(20, 462);
            cbTownMusicOnly.Name = "cbTownMusicOnly";
            cbTownMusicOnly.Size = new Size(108, 17);
            cbTownMusicOnly.TabIndex = 39;
            cbTownMusicOnly.Tag = "patch";
            cbTownMusicOnly.Text = "Town Music Only";
            cbTownMusicOnly.UseVisualStyleBackColor = false;
            cbTownMusicOnly.CheckedChanged += cbTownMusicOnly_CheckedChanged;
            // 
            // cbDirectX9
            // 
            cbDirectX9.AutoSize = true;
            cbDirectX9.BackColor = Color.Transparent;
            cbDirectX9.Location = new Point(20, 487);
            cbDirectX9.Name = "cbDirectX9";
            cbDirectX9.Size = new Size(136, 17);
            cbDirectX9.TabIndex = 40;
            cbDirectX9.Tag = "patch";
            cbDirectX9.Text = "DirectX9 (Experimental)";
            cbDirectX9.UseVisualStyleBackColor = false;
            // 
            // descriptionOfPathes
            // 
            descriptionOfPathes.AutomaticDelay = 0;
            descriptionOfPathes.AutoPopDelay = 32767;
            descriptionOfPathes.InitialDelay = 100;
            descriptionOfPathes.OwnerDraw = true;
            descriptionOfPathes.ReshowDelay = 0;
            descriptionOfPathes.UseFading = false;
            // 
            // SettingsForm
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackgroundImage = Resources.bgSettings;
            ClientSize = new Size(500, 600);
            Controls.Add(cbDirectX9);
            Controls.Add(cbTownMusicOnly);
            Controls.Add(cbLobbyAntharas);
            Controls.Add(cbHDMapandBigFont);
            Controls.Add(cbHDMap);
            Controls.Add(cbBigFont);
            Controls.Add(cbNudePatch);
            Controls.Add(cbGameRadio);
            Controls.Add(cbILTexturePatch);
            Controls.Add(cbRUSLanguagePatch);
            Controls.Add(cbHDTexture);
            Controls.Add(cbRIMUI);
            Controls.Add(comboRIMUI);
            Controls.Add(labelResolutionSeparator);
            Controls.Add(txtHeight);
            Controls.Add(txtWidth);
            Controls.Add(textChooseResolution);
            Controls.Add(cbCustomResolution);
            Controls.Add(textPatches);
            Controls.Add(textScreenResoulution);
            Controls.Add(textGameSettings);
            Controls.Add(comboResolution);
            Controls.Add(labelThisSettings);
            Controls.Add(groupBoxNetwork);
            Controls.Add(groupBoxServer);
            Controls.Add(saveButton);
            Controls.Add(labelSettings);
            Controls.Add(closeButton);
            ForeColor = System.Drawing.Color.Transparent;
            FormBorderStyle = FormBorderStyle.None;
            Name = "SettingsForm";
            Text = "SettingsForm";
            Load += SettingsForm_Load;
            ((System.ComponentModel.ISupportInitialize)closeButton).EndInit();
            groupBoxServer.ResumeLayout(false);
            groupBoxServer.PerformLayout();
            groupBoxNetwork.ResumeLayout(false);
            groupBoxNetwork.PerformLayout();
            ResumeLayout(false);
            PerformLayout();

        }

        #endregion
        private PictureBox closeButton;
        private System.Windows.Forms.Label labelSettings;
        private System.Windows.Forms.RadioButton rbClassic;
        private System.Windows.Forms.RadioButton rbRemaster;
        private System.Windows.Forms.RadioButton rbObsidian;
        private System.Windows.Forms.RadioButton rbStandard;
        private System.Windows.Forms.RadioButton rbVPN;
        private System.Windows.Forms.Button saveButton;
        private System.Windows.Forms.GroupBox groupBoxServer;
        private System.Windows.Forms.GroupBox groupBoxNetwork;
        private System.Windows.Forms.Label labelThisSettings;
        private System.Windows.Forms.ComboBox comboResolution;
        private System.Windows.Forms.Label textGameSettings;
        private System.Windows.Forms.Label textScreenResoulution;
        private System.Windows.Forms.Label textPatches;
        private System.Windows.Forms.CheckBox cbCustomResolution;
        private System.Windows.Forms.Label textChooseResolution;
        private System.Windows.Forms.TextBox txtWidth;
        private System.Windows.Forms.TextBox txtHeight;
        private System.Windows.Forms.Label labelResolutionSeparator;
        private System.Windows.Forms.ComboBox comboRIMUI;
        private System.Windows.Forms.CheckBox cbRIMUI;
        private System.Windows.Forms.CheckBox cbHDTexture;
        private System.Windows.Forms.CheckBox cbRUSLanguagePatch;
        private System.Windows.Forms.CheckBox cbILTexturePatch;
        private System.Windows.Forms.CheckBox cbGameRadio;
        private System.Windows.Forms.CheckBox cbNudePatch;
        private System.Windows.Forms.CheckBox cbBigFont;
        private System.Windows.Forms.CheckBox cbHDMap;
        private System.Windows.Forms.CheckBox cbHDMapandBigFont;
        private System.Windows.Forms.CheckBox cbLobbyAntharas;
        private System.Windows.Forms.CheckBox cbTownMusicOnly;
        private System.Windows.Forms.ToolTip descriptionOfPathes;
        private System.Windows.Forms.CheckBox cbDirectX9;
    }
}
