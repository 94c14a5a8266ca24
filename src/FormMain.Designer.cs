namespace DISPLAY_CPS
{
    partial class FormMain
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.tsmi_File = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_Open = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_Save = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_Program = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_Read = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_Write = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_ReadInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_WriteInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_Setting = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_ChannelInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_FreqModel = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_SystemInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_Language = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_Chinese = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_English = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_File,
            this.tsmi_Program,
            this.tsmi_Setting,
            this.tsmi_Language});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1200, 24);
            this.menuStrip1.TabIndex = 0;
            // 
            // tsmi_File
            // 
            this.tsmi_File.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_Open,
            this.tsmi_Save});
            this.tsmi_File.Name = "tsmi_File";
            // 
            // tsmi_Open
            // 
            this.tsmi_Open.Name = "tsmi_Open";
            this.tsmi_Open.Click += new System.EventHandler(this.tsmi_Open_Click);
            // 
            // tsmi_Save
            // 
            this.tsmi_Save.Name = "tsmi_Save";
            this.tsmi_Save.Click += new System.EventHandler(this.tsmi_Save_Click);
            // 
            // tsmi_Program
            // 
            this.tsmi_Program.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_Read,
            this.tsmi_Write,
            this.tsmi_ReadInfo,
            this.tsmi_WriteInfo});
            this.tsmi_Program.Name = "tsmi_Program";
            // 
            // tsmi_Read
            // 
            this.tsmi_Read.Name = "tsmi_Read";
            this.tsmi_Read.Click += new System.EventHandler(this.tsmi_Read_Click);
            // 
            // tsmi_Write
            // 
            this.tsmi_Write.Name = "tsmi_Write";
            this.tsmi_Write.Click += new System.EventHandler(this.tsmi_Write_Click);
            // 
            // tsmi_ReadInfo
            // 
            this.tsmi_ReadInfo.Name = "tsmi_ReadInfo";
            this.tsmi_ReadInfo.Click += new System.EventHandler(this.tsmi_ReadInfo_Click);
            // 
            // tsmi_WriteInfo
            // 
            this.tsmi_WriteInfo.Name = "tsmi_WriteInfo";
            this.tsmi_WriteInfo.Click += new System.EventHandler(this.tsmi_WriteInfo_Click);
            // 
            // tsmi_Setting
            // 
            this.tsmi_Setting.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_ChannelInfo,
            this.tsmi_FreqModel,
            this.tsmi_SystemInfo});
            this.tsmi_Setting.Name = "tsmi_Setting";
            // 
            // tsmi_ChannelInfo
            // 
            this.tsmi_ChannelInfo.Name = "tsmi_ChannelInfo";
            this.tsmi_ChannelInfo.Click += new System.EventHandler(this.tsmi_ChannelInfo_Click);
            // 
            // tsmi_FreqModel
            // 
            this.tsmi_FreqModel.Name = "tsmi_FreqModel";
            this.tsmi_FreqModel.Click += new System.EventHandler(this.tsmi_FreqModel_Click);
            // 
            // tsmi_SystemInfo
            // 
            this.tsmi_SystemInfo.Name = "tsmi_SystemInfo";
            this.tsmi_SystemInfo.Click += new System.EventHandler(this.tsmi_SystemInfo_Click);
            // 
            // tsmi_Language
            // 
            this.tsmi_Language.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_Chinese,
            this.tsmi_English});
            this.tsmi_Language.Name = "tsmi_Language";
            // 
            // tsmi_Chinese
            // 
            this.tsmi_Chinese.Name = "tsmi_Chinese";
            this.tsmi_Chinese.Text = "中文";
            this.tsmi_Chinese.Click += new System.EventHandler(this.tsmi_Chinese_Click);
            // 
            // tsmi_English
            // 
            this.tsmi_English.Name = "tsmi_English";
            this.tsmi_English.Text = "English";
            this.tsmi_English.Click += new System.EventHandler(this.tsmi_English_Click);
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1200, 640);
            this.Controls.Add(this.menuStrip1);
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "FormMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tsmi_File;
        private System.Windows.Forms.ToolStripMenuItem tsmi_Open;
        private System.Windows.Forms.ToolStripMenuItem tsmi_Save;
        private System.Windows.Forms.ToolStripMenuItem tsmi_Program;
        private System.Windows.Forms.ToolStripMenuItem tsmi_Read;
        private System.Windows.Forms.ToolStripMenuItem tsmi_Write;
        private System.Windows.Forms.ToolStripMenuItem tsmi_ReadInfo;
        private System.Windows.Forms.ToolStripMenuItem tsmi_WriteInfo;
        private System.Windows.Forms.ToolStripMenuItem tsmi_Setting;
        private System.Windows.Forms.ToolStripMenuItem tsmi_ChannelInfo;
        private System.Windows.Forms.ToolStripMenuItem tsmi_FreqModel;
        private System.Windows.Forms.ToolStripMenuItem tsmi_SystemInfo;
        private System.Windows.Forms.ToolStripMenuItem tsmi_Language;
        private System.Windows.Forms.ToolStripMenuItem tsmi_Chinese;
        private System.Windows.Forms.ToolStripMenuItem tsmi_English;
    }
}
