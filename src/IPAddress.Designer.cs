namespace IPAddress
{
    partial class IPAddress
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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.IP1 = new System.Windows.Forms.TextBox();
            this.dot1 = new System.Windows.Forms.Label();
            this.IP2 = new System.Windows.Forms.TextBox();
            this.IP4 = new System.Windows.Forms.TextBox();
            this.IP3 = new System.Windows.Forms.TextBox();
            this.dot3 = new System.Windows.Forms.Label();
            this.dot2 = new System.Windows.Forms.Label();
            this.ErrMsg = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // IP1
            // 
            this.IP1.Location = new System.Drawing.Point(2, 3);
            this.IP1.MaxLength = 3;
            this.IP1.Name = "IP1";
            this.IP1.Size = new System.Drawing.Size(39, 21);
            this.IP1.TabIndex = 0;
            this.IP1.TextChanged += new System.EventHandler(this.IPTextChanged);
            this.IP1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.IPKeyPress);
            this.IP1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.IPKeyUp);
            // 
            // dot1
            // 
            this.dot1.AutoSize = true;
            this.dot1.BackColor = System.Drawing.Color.Transparent;
            this.dot1.Font = new System.Drawing.Font("Consolas", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dot1.Location = new System.Drawing.Point(37, 5);
            this.dot1.Name = "dot1";
            this.dot1.Size = new System.Drawing.Size(18, 19);
            this.dot1.TabIndex = 1;
            this.dot1.Text = ".";
            // 
            // IP2
            // 
            this.IP2.Location = new System.Drawing.Point(51, 3);
            this.IP2.MaxLength = 3;
            this.IP2.Name = "IP2";
            this.IP2.Size = new System.Drawing.Size(39, 21);
            this.IP2.TabIndex = 1;
            this.IP2.TextChanged += new System.EventHandler(this.IPTextChanged);
            this.IP2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.IPKeyPress);
            this.IP2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.IPKeyUp);
            // 
            // IP4
            // 
            this.IP4.Location = new System.Drawing.Point(151, 3);
            this.IP4.MaxLength = 3;
            this.IP4.Name = "IP4";
            this.IP4.Size = new System.Drawing.Size(39, 21);
            this.IP4.TabIndex = 3;
            this.IP4.TextChanged += new System.EventHandler(this.IPTextChanged);
            this.IP4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.IPKeyPress);
            this.IP4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.IPKeyUp);
            // 
            // IP3
            // 
            this.IP3.Location = new System.Drawing.Point(101, 3);
            this.IP3.MaxLength = 3;
            this.IP3.Name = "IP3";
            this.IP3.Size = new System.Drawing.Size(39, 21);
            this.IP3.TabIndex = 2;
            this.IP3.TextChanged += new System.EventHandler(this.IPTextChanged);
            this.IP3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.IPKeyPress);
            this.IP3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.IPKeyUp);
            // 
            // dot3
            // 
            this.dot3.AutoSize = true;
            this.dot3.BackColor = System.Drawing.Color.Transparent;
            this.dot3.Font = new System.Drawing.Font("Consolas", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dot3.Location = new System.Drawing.Point(137, 5);
            this.dot3.Name = "dot3";
            this.dot3.Size = new System.Drawing.Size(18, 19);
            this.dot3.TabIndex = 4;
            this.dot3.Text = ".";
            // 
            // dot2
            // 
            this.dot2.AutoSize = true;
            this.dot2.BackColor = System.Drawing.Color.Transparent;
            this.dot2.Font = new System.Drawing.Font("Consolas", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dot2.Location = new System.Drawing.Point(87, 5);
            this.dot2.Name = "dot2";
            this.dot2.Size = new System.Drawing.Size(18, 19);
            this.dot2.TabIndex = 6;
            this.dot2.Text = ".";
            // 
            // ErrMsg
            // 
            this.ErrMsg.AutoSize = true;
            this.ErrMsg.BackColor = System.Drawing.Color.Transparent;
            this.ErrMsg.Font = new System.Drawing.Font("Consolas", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ErrMsg.ForeColor = System.Drawing.Color.Red;
            this.ErrMsg.Location = new System.Drawing.Point(190, 3);
            this.ErrMsg.Name = "ErrMsg";
            this.ErrMsg.Size = new System.Drawing.Size(0, 19);
            this.ErrMsg.TabIndex = 7;
            // 
            // IPAddress
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.IP4);
            this.Controls.Add(this.IP3);
            this.Controls.Add(this.dot3);
            this.Controls.Add(this.IP2);
            this.Controls.Add(this.IP1);
            this.Controls.Add(this.dot1);
            this.Controls.Add(this.dot2);
            this.Controls.Add(this.ErrMsg);
            this.Name = "IPAddress";
            this.Size = new System.Drawing.Size(209, 26);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox IP1;
        private System.Windows.Forms.Label dot1;
        private System.Windows.Forms.TextBox IP2;
        private System.Windows.Forms.TextBox IP4;
        private System.Windows.Forms.TextBox IP3;
        private System.Windows.Forms.Label dot3;
        private System.Windows.Forms.Label dot2;
        private System.Windows.Forms.Label ErrMsg;
    }
}
