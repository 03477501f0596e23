namespace BriteRa
{
    partial class CustomParameter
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
            this.textEdit_CustomParaReadNum = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_CustomParaReadValue = new DevExpress.XtraEditors.TextEdit();
            this.simpleButton_CustomRead = new DevExpress.XtraEditors.SimpleButton();
            this.comboBoxEdit_CustomSelectRead = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEdit_CustomReadDataType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit_CustomWriteDataType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEdit_CustomSelectWrite = new DevExpress.XtraEditors.ComboBoxEdit();
            this.simpleButton_CustomWrite = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit_CustomParaWriteValue = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_CustomParaWriteNum = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_CustomFunction = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_CustomBackAddr = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_CustomResult = new DevExpress.XtraEditors.TextEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CustomParaReadNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CustomParaReadValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_CustomSelectRead.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_CustomReadDataType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_CustomWriteDataType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_CustomSelectWrite.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CustomParaWriteValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CustomParaWriteNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CustomFunction.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CustomBackAddr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CustomResult.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // textEdit_CustomParaReadNum
            // 
            this.textEdit_CustomParaReadNum.Location = new System.Drawing.Point(205, 154);
            this.textEdit_CustomParaReadNum.Name = "textEdit_CustomParaReadNum";
            this.textEdit_CustomParaReadNum.Size = new System.Drawing.Size(150, 28);
            this.textEdit_CustomParaReadNum.TabIndex = 0;
            // 
            // textEdit_CustomParaReadValue
            // 
            this.textEdit_CustomParaReadValue.Location = new System.Drawing.Point(397, 154);
            this.textEdit_CustomParaReadValue.Name = "textEdit_CustomParaReadValue";
            this.textEdit_CustomParaReadValue.Size = new System.Drawing.Size(150, 28);
            this.textEdit_CustomParaReadValue.TabIndex = 1;
            // 
            // simpleButton_CustomRead
            // 
            this.simpleButton_CustomRead.Location = new System.Drawing.Point(761, 150);
            this.simpleButton_CustomRead.Name = "simpleButton_CustomRead";
            this.simpleButton_CustomRead.Size = new System.Drawing.Size(112, 34);
            this.simpleButton_CustomRead.TabIndex = 2;
            this.simpleButton_CustomRead.Text = "读取参数";
            // 
            // comboBoxEdit_CustomSelectRead
            // 
            this.comboBoxEdit_CustomSelectRead.Location = new System.Drawing.Point(34, 154);
            this.comboBoxEdit_CustomSelectRead.Name = "comboBoxEdit_CustomSelectRead";
            this.comboBoxEdit_CustomSelectRead.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_CustomSelectRead.Size = new System.Drawing.Size(150, 28);
            this.comboBoxEdit_CustomSelectRead.TabIndex = 3;
            // 
            // comboBoxEdit_CustomReadDataType
            // 
            this.comboBoxEdit_CustomReadDataType.Location = new System.Drawing.Point(567, 154);
            this.comboBoxEdit_CustomReadDataType.Name = "comboBoxEdit_CustomReadDataType";
            this.comboBoxEdit_CustomReadDataType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_CustomReadDataType.Size = new System.Drawing.Size(150, 28);
            this.comboBoxEdit_CustomReadDataType.TabIndex = 4;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(72, 117);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(90, 22);
            this.labelControl1.TabIndex = 5;
            this.labelControl1.Text = "参数组选择";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Location = new System.Drawing.Point(245, 117);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(36, 22);
            this.labelControl2.TabIndex = 6;
            this.labelControl2.Text = "序号";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.Location = new System.Drawing.Point(440, 117);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(54, 22);
            this.labelControl3.TabIndex = 7;
            this.labelControl3.Text = "写入值";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.labelControl4.Appearance.Options.UseForeColor = true;
            this.labelControl4.Location = new System.Drawing.Point(580, 117);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(108, 22);
            this.labelControl4.TabIndex = 8;
            this.labelControl4.Text = "数据类型选择";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.labelControl5.Appearance.Options.UseForeColor = true;
            this.labelControl5.Location = new System.Drawing.Point(785, 117);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(72, 22);
            this.labelControl5.TabIndex = 9;
            this.labelControl5.Text = "参数操作";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.labelControl6.Appearance.Options.UseForeColor = true;
            this.labelControl6.Location = new System.Drawing.Point(785, 219);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(72, 22);
            this.labelControl6.TabIndex = 19;
            this.labelControl6.Text = "参数操作";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.labelControl7.Appearance.Options.UseForeColor = true;
            this.labelControl7.Location = new System.Drawing.Point(580, 219);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(108, 22);
            this.labelControl7.TabIndex = 18;
            this.labelControl7.Text = "数据类型选择";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.labelControl8.Appearance.Options.UseForeColor = true;
            this.labelControl8.Location = new System.Drawing.Point(440, 219);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(72, 22);
            this.labelControl8.TabIndex = 17;
            this.labelControl8.Text = "读取长度";
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.labelControl9.Appearance.Options.UseForeColor = true;
            this.labelControl9.Location = new System.Drawing.Point(245, 219);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(36, 22);
            this.labelControl9.TabIndex = 16;
            this.labelControl9.Text = "序号";
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.labelControl10.Appearance.Options.UseForeColor = true;
            this.labelControl10.Location = new System.Drawing.Point(72, 219);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(90, 22);
            this.labelControl10.TabIndex = 15;
            this.labelControl10.Text = "参数组选择";
            // 
            // comboBoxEdit_CustomWriteDataType
            // 
            this.comboBoxEdit_CustomWriteDataType.Location = new System.Drawing.Point(567, 256);
            this.comboBoxEdit_CustomWriteDataType.Name = "comboBoxEdit_CustomWriteDataType";
            this.comboBoxEdit_CustomWriteDataType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_CustomWriteDataType.Size = new System.Drawing.Size(150, 28);
            this.comboBoxEdit_CustomWriteDataType.TabIndex = 14;
            // 
            // comboBoxEdit_CustomSelectWrite
            // 
            this.comboBoxEdit_CustomSelectWrite.Location = new System.Drawing.Point(34, 256);
            this.comboBoxEdit_CustomSelectWrite.Name = "comboBoxEdit_CustomSelectWrite";
            this.comboBoxEdit_CustomSelectWrite.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_CustomSelectWrite.Size = new System.Drawing.Size(150, 28);
            this.comboBoxEdit_CustomSelectWrite.TabIndex = 13;
            // 
            // simpleButton_CustomWrite
            // 
            this.simpleButton_CustomWrite.Location = new System.Drawing.Point(761, 252);
            this.simpleButton_CustomWrite.Name = "simpleButton_CustomWrite";
            this.simpleButton_CustomWrite.Size = new System.Drawing.Size(112, 34);
            this.simpleButton_CustomWrite.TabIndex = 12;
            this.simpleButton_CustomWrite.Text = "写入参数";
            // 
            // textEdit_CustomParaWriteValue
            // 
            this.textEdit_CustomParaWriteValue.Location = new System.Drawing.Point(397, 256);
            this.textEdit_CustomParaWriteValue.Name = "textEdit_CustomParaWriteValue";
            this.textEdit_CustomParaWriteValue.Size = new System.Drawing.Size(150, 28);
            this.textEdit_CustomParaWriteValue.TabIndex = 11;
            // 
            // textEdit_CustomParaWriteNum
            // 
            this.textEdit_CustomParaWriteNum.Location = new System.Drawing.Point(205, 256);
            this.textEdit_CustomParaWriteNum.Name = "textEdit_CustomParaWriteNum";
            this.textEdit_CustomParaWriteNum.Size = new System.Drawing.Size(150, 28);
            this.textEdit_CustomParaWriteNum.TabIndex = 10;
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.labelControl11.Appearance.Options.UseForeColor = true;
            this.labelControl11.Location = new System.Drawing.Point(72, 335);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(72, 22);
            this.labelControl11.TabIndex = 20;
            this.labelControl11.Text = "执行操作";
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.labelControl12.Appearance.Options.UseForeColor = true;
            this.labelControl12.Location = new System.Drawing.Point(283, 335);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(72, 22);
            this.labelControl12.TabIndex = 21;
            this.labelControl12.Text = "反馈地址";
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.labelControl13.Appearance.Options.UseForeColor = true;
            this.labelControl13.Location = new System.Drawing.Point(616, 335);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(72, 22);
            this.labelControl13.TabIndex = 22;
            this.labelControl13.Text = "反馈结果";
            // 
            // textEdit_CustomFunction
            // 
            this.textEdit_CustomFunction.Location = new System.Drawing.Point(34, 381);
            this.textEdit_CustomFunction.Name = "textEdit_CustomFunction";
            this.textEdit_CustomFunction.Size = new System.Drawing.Size(150, 28);
            this.textEdit_CustomFunction.TabIndex = 23;
            // 
            // textEdit_CustomBackAddr
            // 
            this.textEdit_CustomBackAddr.Location = new System.Drawing.Point(205, 381);
            this.textEdit_CustomBackAddr.Name = "textEdit_CustomBackAddr";
            this.textEdit_CustomBackAddr.Size = new System.Drawing.Size(237, 28);
            this.textEdit_CustomBackAddr.TabIndex = 24;
            // 
            // textEdit_CustomResult
            // 
            this.textEdit_CustomResult.Location = new System.Drawing.Point(484, 381);
            this.textEdit_CustomResult.Name = "textEdit_CustomResult";
            this.textEdit_CustomResult.Size = new System.Drawing.Size(373, 28);
            this.textEdit_CustomResult.TabIndex = 25;
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl14.Appearance.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.labelControl14.Appearance.Options.UseFont = true;
            this.labelControl14.Appearance.Options.UseForeColor = true;
            this.labelControl14.Location = new System.Drawing.Point(376, 31);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(196, 34);
            this.labelControl14.TabIndex = 26;
            this.labelControl14.Text = "自定义参数读写";
            // 
            // CustomParameter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 22F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1044, 503);
            this.Controls.Add(this.labelControl14);
            this.Controls.Add(this.textEdit_CustomResult);
            this.Controls.Add(this.textEdit_CustomBackAddr);
            this.Controls.Add(this.textEdit_CustomFunction);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.comboBoxEdit_CustomWriteDataType);
            this.Controls.Add(this.comboBoxEdit_CustomSelectWrite);
            this.Controls.Add(this.simpleButton_CustomWrite);
            this.Controls.Add(this.textEdit_CustomParaWriteValue);
            this.Controls.Add(this.textEdit_CustomParaWriteNum);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.comboBoxEdit_CustomReadDataType);
            this.Controls.Add(this.comboBoxEdit_CustomSelectRead);
            this.Controls.Add(this.simpleButton_CustomRead);
            this.Controls.Add(this.textEdit_CustomParaReadValue);
            this.Controls.Add(this.textEdit_CustomParaReadNum);
            this.Name = "CustomParameter";
            this.Text = "CustomParameter";
            this.Load += new System.EventHandler(this.CustomParameter_Load);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CustomParaReadNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CustomParaReadValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_CustomSelectRead.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_CustomReadDataType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_CustomWriteDataType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_CustomSelectWrite.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CustomParaWriteValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CustomParaWriteNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CustomFunction.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CustomBackAddr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CustomResult.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.TextEdit textEdit_CustomParaReadNum;
        private DevExpress.XtraEditors.TextEdit textEdit_CustomParaReadValue;
        private DevExpress.XtraEditors.SimpleButton simpleButton_CustomRead;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_CustomSelectRead;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_CustomReadDataType;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_CustomWriteDataType;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_CustomSelectWrite;
        private DevExpress.XtraEditors.SimpleButton simpleButton_CustomWrite;
        private DevExpress.XtraEditors.TextEdit textEdit_CustomParaWriteValue;
        private DevExpress.XtraEditors.TextEdit textEdit_CustomParaWriteNum;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.TextEdit textEdit_CustomFunction;
        private DevExpress.XtraEditors.TextEdit textEdit_CustomBackAddr;
        private DevExpress.XtraEditors.TextEdit textEdit_CustomResult;
        private DevExpress.XtraEditors.LabelControl labelControl14;
    }
}
