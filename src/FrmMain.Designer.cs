namespace ZalteVio
{
    partial class FrmMain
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

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.Menu = new System.Windows.Forms.MenuStrip();
            this.TSMI_Serial = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_Language = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_EN = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_CN = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_FY = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_EY = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_Protocol = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_RTU = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.TSMI_TCP = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_Interface = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_Measuring = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_Setup = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_Calibr = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_Help = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.Menu.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // Menu
            // 
            this.Menu.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSMI_Serial,
            this.TSMI_Measuring,
            this.TSMI_Setup,
            this.TSMI_Calibr,
            this.TSMI_Help});
            this.Menu.Location = new System.Drawing.Point(0, 0);
            this.Menu.Name = "Menu";
            this.Menu.Size = new System.Drawing.Size(1281, 25);
            this.Menu.TabIndex = 2;
            this.Menu.Text = "menuStrip1";
            // 
            // TSMI_Serial
            // 
            this.TSMI_Serial.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSMI_Language,
            this.TSMI_Protocol,
            this.TSMI_Interface});
            this.TSMI_Serial.Name = "TSMI_Serial";
            this.TSMI_Serial.Size = new System.Drawing.Size(44, 21);
            this.TSMI_Serial.Text = "连接";
            // 
            // TSMI_Language
            // 
            this.TSMI_Language.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSMI_EN,
            this.TSMI_CN,
            this.TSMI_FY,
            this.TSMI_EY});
            this.TSMI_Language.Name = "TSMI_Language";
            this.TSMI_Language.Size = new System.Drawing.Size(100, 22);
            this.TSMI_Language.Text = "语言";
            // 
            // TSMI_EN
            // 
            this.TSMI_EN.Name = "TSMI_EN";
            this.TSMI_EN.Size = new System.Drawing.Size(124, 22);
            this.TSMI_EN.Text = "English";
            this.TSMI_EN.Click += new System.EventHandler(this.TSMI_EN_Click);
            // 
            // TSMI_CN
            // 
            this.TSMI_CN.Name = "TSMI_CN";
            this.TSMI_CN.Size = new System.Drawing.Size(124, 22);
            this.TSMI_CN.Text = "中文";
            this.TSMI_CN.Click += new System.EventHandler(this.TSMI_CN_Click);
            // 
            // TSMI_FY
            // 
            this.TSMI_FY.Name = "TSMI_FY";
            this.TSMI_FY.Size = new System.Drawing.Size(124, 22);
            this.TSMI_FY.Text = "Français";
            this.TSMI_FY.Visible = false;
            this.TSMI_FY.Click += new System.EventHandler(this.TSMI_FY_Click);
            // 
            // TSMI_EY
            // 
            this.TSMI_EY.Name = "TSMI_EY";
            this.TSMI_EY.Size = new System.Drawing.Size(124, 22);
            this.TSMI_EY.Text = "Русский";
            this.TSMI_EY.Click += new System.EventHandler(this.TSMI_EY_Click);
            // 
            // TSMI_Protocol
            // 
            this.TSMI_Protocol.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSMI_RTU,
            this.toolStripSeparator1,
            this.TSMI_TCP});
            this.TSMI_Protocol.Name = "TSMI_Protocol";
            this.TSMI_Protocol.Size = new System.Drawing.Size(100, 22);
            this.TSMI_Protocol.Text = "协议";
            // 
            // TSMI_RTU
            // 
            this.TSMI_RTU.Checked = true;
            this.TSMI_RTU.CheckState = System.Windows.Forms.CheckState.Checked;
            this.TSMI_RTU.Name = "TSMI_RTU";
            this.TSMI_RTU.Size = new System.Drawing.Size(154, 22);
            this.TSMI_RTU.Text = "Modbus-RTU";
            this.TSMI_RTU.Click += new System.EventHandler(this.TSMI_RTU_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(151, 6);
            // 
            // TSMI_TCP
            // 
            this.TSMI_TCP.Name = "TSMI_TCP";
            this.TSMI_TCP.Size = new System.Drawing.Size(154, 22);
            this.TSMI_TCP.Text = "Modbus-TCP";
            this.TSMI_TCP.Visible = false;
            this.TSMI_TCP.Click += new System.EventHandler(this.TSMI_TCP_Click);
            // 
            // TSMI_Interface
            // 
            this.TSMI_Interface.Name = "TSMI_Interface";
            this.TSMI_Interface.Size = new System.Drawing.Size(100, 22);
            this.TSMI_Interface.Text = "接口";
            this.TSMI_Interface.Click += new System.EventHandler(this.TSMI_Serial_Click);
            // 
            // TSMI_Measuring
            // 
            this.TSMI_Measuring.Name = "TSMI_Measuring";
            this.TSMI_Measuring.Size = new System.Drawing.Size(44, 21);
            this.TSMI_Measuring.Text = "测量";
            this.TSMI_Measuring.Click += new System.EventHandler(this.TSMI_Serial_Click);
            // 
            // TSMI_Setup
            // 
            this.TSMI_Setup.Name = "TSMI_Setup";
            this.TSMI_Setup.Size = new System.Drawing.Size(44, 21);
            this.TSMI_Setup.Text = "设置";
            this.TSMI_Setup.Click += new System.EventHandler(this.TSMI_Serial_Click);
            // 
            // TSMI_Calibr
            // 
            this.TSMI_Calibr.Name = "TSMI_Calibr";
            this.TSMI_Calibr.Size = new System.Drawing.Size(44, 21);
            this.TSMI_Calibr.Text = "校准";
            this.TSMI_Calibr.Click += new System.EventHandler(this.TSMI_Serial_Click);
            // 
            // TSMI_Help
            // 
            this.TSMI_Help.Name = "TSMI_Help";
            this.TSMI_Help.Size = new System.Drawing.Size(44, 21);
            this.TSMI_Help.Text = "帮助";
            this.TSMI_Help.Click += new System.EventHandler(this.TSMI_Help_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Location = new System.Drawing.Point(1, 27);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1280, 725);
            this.panel1.TabIndex = 4;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(1048, 617);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(229, 107);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Visible = false;
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1281, 754);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.Menu);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MaximizeBox = false;
            this.Name = "FrmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TALSATOR-M3";
            this.Load += new System.EventHandler(this.FrmMain_Load);
            this.Menu.ResumeLayout(false);
            this.Menu.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.MenuStrip Menu;
        private System.Windows.Forms.ToolStripMenuItem TSMI_Serial;
        private System.Windows.Forms.ToolStripMenuItem TSMI_Protocol;
        private System.Windows.Forms.ToolStripMenuItem TSMI_RTU;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem TSMI_TCP;
        private System.Windows.Forms.ToolStripMenuItem TSMI_Interface;
        private System.Windows.Forms.ToolStripMenuItem TSMI_Measuring;
        private System.Windows.Forms.ToolStripMenuItem TSMI_Setup;
        private System.Windows.Forms.ToolStripMenuItem TSMI_Calibr;
        private System.Windows.Forms.ToolStripMenuItem TSMI_Help;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.ToolStripMenuItem TSMI_Language;
        private System.Windows.Forms.ToolStripMenuItem TSMI_EN;
        private System.Windows.Forms.ToolStripMenuItem TSMI_CN;
        private System.Windows.Forms.ToolStripMenuItem TSMI_FY;
        private System.Windows.Forms.ToolStripMenuItem TSMI_EY;
    }
}
