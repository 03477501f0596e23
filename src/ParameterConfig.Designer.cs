namespace BriteRa
{
    partial class ParameterConfig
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
            this.xtraTabControl_PaConfig = new DevExpress.XtraTab.XtraTabControl();
            this.PaConfig_WritePage = new DevExpress.XtraTab.XtraTabPage();
            this.checkEdit_IsWriteRom = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.PaConfig_CustomPage = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.simpleButton_CancelPaConfig = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_PaConfigApply = new DevExpress.XtraEditors.SimpleButton();
            this.comboBoxEdit_PaConfigCustom = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.textEditCustom = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl_PaConfig)).BeginInit();
            this.xtraTabControl_PaConfig.SuspendLayout();
            this.PaConfig_WritePage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_IsWriteRom.Properties)).BeginInit();
            this.PaConfig_CustomPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_PaConfigCustom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCustom.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraTabControl_PaConfig
            // 
            this.xtraTabControl_PaConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl_PaConfig.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl_PaConfig.Name = "xtraTabControl_PaConfig";
            this.xtraTabControl_PaConfig.SelectedTabPage = this.PaConfig_WritePage;
            this.xtraTabControl_PaConfig.Size = new System.Drawing.Size(572, 589);
            this.xtraTabControl_PaConfig.TabIndex = 0;
            this.xtraTabControl_PaConfig.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.PaConfig_WritePage,
            this.PaConfig_CustomPage});
            this.xtraTabControl_PaConfig.Click += new System.EventHandler(this.xtraTabControl_PaConfig_Click);
            // 
            // PaConfig_WritePage
            // 
            this.PaConfig_WritePage.Appearance.HeaderActive.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.PaConfig_WritePage.Appearance.HeaderActive.Options.UseForeColor = true;
            this.PaConfig_WritePage.Appearance.PageClient.BackColor = System.Drawing.Color.WhiteSmoke;
            this.PaConfig_WritePage.Appearance.PageClient.Options.UseBackColor = true;
            this.PaConfig_WritePage.Controls.Add(this.checkEdit_IsWriteRom);
            this.PaConfig_WritePage.Controls.Add(this.labelControl1);
            this.PaConfig_WritePage.Name = "PaConfig_WritePage";
            this.PaConfig_WritePage.Size = new System.Drawing.Size(570, 545);
            this.PaConfig_WritePage.Text = "参数写入配置";
            // 
            // checkEdit_IsWriteRom
            // 
            this.checkEdit_IsWriteRom.EditValue = true;
            this.checkEdit_IsWriteRom.Location = new System.Drawing.Point(138, 124);
            this.checkEdit_IsWriteRom.Name = "checkEdit_IsWriteRom";
            this.checkEdit_IsWriteRom.Properties.Appearance.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.checkEdit_IsWriteRom.Properties.Appearance.Options.UseForeColor = true;
            this.checkEdit_IsWriteRom.Properties.Caption = "保持更改到ROM  ";
            this.checkEdit_IsWriteRom.Size = new System.Drawing.Size(179, 28);
            this.checkEdit_IsWriteRom.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(67, 55);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(108, 22);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "参数写入内存";
            // 
            // PaConfig_CustomPage
            // 
            this.PaConfig_CustomPage.Appearance.HeaderActive.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.PaConfig_CustomPage.Appearance.HeaderActive.Options.UseForeColor = true;
            this.PaConfig_CustomPage.Controls.Add(this.textEditCustom);
            this.PaConfig_CustomPage.Controls.Add(this.labelControl3);
            this.PaConfig_CustomPage.Controls.Add(this.labelControl2);
            this.PaConfig_CustomPage.Controls.Add(this.comboBoxEdit_PaConfigCustom);
            this.PaConfig_CustomPage.Name = "PaConfig_CustomPage";
            this.PaConfig_CustomPage.Size = new System.Drawing.Size(570, 545);
            this.PaConfig_CustomPage.Text = "自定义参数配置";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.simpleButton_CancelPaConfig);
            this.panelControl1.Controls.Add(this.simpleButton_PaConfigApply);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 489);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(572, 100);
            this.panelControl1.TabIndex = 1;
            // 
            // simpleButton_CancelPaConfig
            // 
            this.simpleButton_CancelPaConfig.Location = new System.Drawing.Point(28, 37);
            this.simpleButton_CancelPaConfig.Name = "simpleButton_CancelPaConfig";
            this.simpleButton_CancelPaConfig.Size = new System.Drawing.Size(112, 34);
            this.simpleButton_CancelPaConfig.TabIndex = 1;
            this.simpleButton_CancelPaConfig.Text = "取消";
            this.simpleButton_CancelPaConfig.Click += new System.EventHandler(this.simpleButton_CancelPaConfig_Click);
            // 
            // simpleButton_PaConfigApply
            // 
            this.simpleButton_PaConfigApply.Location = new System.Drawing.Point(424, 37);
            this.simpleButton_PaConfigApply.Name = "simpleButton_PaConfigApply";
            this.simpleButton_PaConfigApply.Size = new System.Drawing.Size(112, 34);
            this.simpleButton_PaConfigApply.TabIndex = 0;
            this.simpleButton_PaConfigApply.Text = "应用";
            this.simpleButton_PaConfigApply.Click += new System.EventHandler(this.simpleButton_PaConfigApply_Click);
            // 
            // comboBoxEdit_PaConfigCustom
            // 
            this.comboBoxEdit_PaConfigCustom.Location = new System.Drawing.Point(229, 110);
            this.comboBoxEdit_PaConfigCustom.Name = "comboBoxEdit_PaConfigCustom";
            this.comboBoxEdit_PaConfigCustom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_PaConfigCustom.Size = new System.Drawing.Size(150, 28);
            this.comboBoxEdit_PaConfigCustom.TabIndex = 0;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Location = new System.Drawing.Point(63, 112);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(150, 22);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "自定义参数组选择:";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.Location = new System.Drawing.Point(63, 165);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(150, 22);
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Text = "自定义参数组名称:";
            // 
            // textEditCustom
            // 
            this.textEditCustom.Location = new System.Drawing.Point(229, 164);
            this.textEditCustom.Name = "textEditCustom";
            this.textEditCustom.Size = new System.Drawing.Size(150, 28);
            this.textEditCustom.TabIndex = 3;
            // 
            // ParameterConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 22F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(572, 589);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.xtraTabControl_PaConfig);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ParameterConfig";
            this.Text = "ParameterConfig";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ParameterConfig_FormClosing);
            this.Load += new System.EventHandler(this.ParameterConfig_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl_PaConfig)).EndInit();
            this.xtraTabControl_PaConfig.ResumeLayout(false);
            this.PaConfig_WritePage.ResumeLayout(false);
            this.PaConfig_WritePage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_IsWriteRom.Properties)).EndInit();
            this.PaConfig_CustomPage.ResumeLayout(false);
            this.PaConfig_CustomPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_PaConfigCustom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCustom.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraTab.XtraTabControl xtraTabControl_PaConfig;
        private DevExpress.XtraTab.XtraTabPage PaConfig_WritePage;
        private DevExpress.XtraTab.XtraTabPage PaConfig_CustomPage;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.CheckEdit checkEdit_IsWriteRom;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButton_CancelPaConfig;
        private DevExpress.XtraEditors.SimpleButton simpleButton_PaConfigApply;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_PaConfigCustom;
        private DevExpress.XtraEditors.TextEdit textEditCustom;
        private DevExpress.XtraEditors.LabelControl labelControl3;
    }
}
