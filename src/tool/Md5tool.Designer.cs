namespace torlaRel.tool
{
    partial class Md5tool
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.rtbin = new System.Windows.Forms.RichTextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.rtbresult = new System.Windows.Forms.RichTextBox();
            this.rbmd5 = new System.Windows.Forms.RadioButton();
            this.rbURLDecode = new System.Windows.Forms.RadioButton();
            this.rbURLEncode = new System.Windows.Forms.RadioButton();
            this.rbhtop = new System.Windows.Forms.RadioButton();
            this.rbptoh = new System.Windows.Forms.RadioButton();
            this.rbascii = new System.Windows.Forms.RadioButton();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rtbin);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(574, 148);
            this.panel1.TabIndex = 0;
            // 
            // rtbin
            // 
            this.rtbin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbin.Location = new System.Drawing.Point(0, 0);
            this.rtbin.Name = "rtbin";
            this.rtbin.Size = new System.Drawing.Size(574, 148);
            this.rtbin.TabIndex = 1;
            this.rtbin.Text = "";
            this.rtbin.TextChanged += new System.EventHandler(this.rtbin_TextChanged);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.rbascii);
            this.panel2.Controls.Add(this.rbptoh);
            this.panel2.Controls.Add(this.rbhtop);
            this.panel2.Controls.Add(this.rbURLEncode);
            this.panel2.Controls.Add(this.rbURLDecode);
            this.panel2.Controls.Add(this.rbmd5);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 148);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(574, 41);
            this.panel2.TabIndex = 1;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.rtbresult);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 189);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(574, 167);
            this.panel3.TabIndex = 2;
            // 
            // rtbresult
            // 
            this.rtbresult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbresult.Location = new System.Drawing.Point(0, 0);
            this.rtbresult.Name = "rtbresult";
            this.rtbresult.Size = new System.Drawing.Size(574, 167);
            this.rtbresult.TabIndex = 0;
            this.rtbresult.Text = "";
            // 
            // rbmd5
            // 
            this.rbmd5.AutoSize = true;
            this.rbmd5.Checked = true;
            this.rbmd5.Location = new System.Drawing.Point(14, 13);
            this.rbmd5.Name = "rbmd5";
            this.rbmd5.Size = new System.Drawing.Size(41, 16);
            this.rbmd5.TabIndex = 0;
            this.rbmd5.Text = "MD5";
            this.rbmd5.UseVisualStyleBackColor = true;
            this.rbmd5.CheckedChanged += new System.EventHandler(this.rbmd5_CheckedChanged);
            // 
            // rbURLDecode
            // 
            this.rbURLDecode.AutoSize = true;
            this.rbURLDecode.Location = new System.Drawing.Point(75, 13);
            this.rbURLDecode.Name = "rbURLDecode";
            this.rbURLDecode.Size = new System.Drawing.Size(77, 16);
            this.rbURLDecode.TabIndex = 1;
            this.rbURLDecode.Text = "URLDecode";
            this.rbURLDecode.UseVisualStyleBackColor = true;
            this.rbURLDecode.CheckedChanged += new System.EventHandler(this.rbURLDecode_CheckedChanged);
            // 
            // rbURLEncode
            // 
            this.rbURLEncode.AutoSize = true;
            this.rbURLEncode.Location = new System.Drawing.Point(163, 13);
            this.rbURLEncode.Name = "rbURLEncode";
            this.rbURLEncode.Size = new System.Drawing.Size(77, 16);
            this.rbURLEncode.TabIndex = 2;
            this.rbURLEncode.Text = "URLEncode";
            this.rbURLEncode.UseVisualStyleBackColor = true;
            this.rbURLEncode.CheckedChanged += new System.EventHandler(this.rbURLEncode_CheckedChanged);
            // 
            // rbhtop
            // 
            this.rbhtop.AutoSize = true;
            this.rbhtop.Location = new System.Drawing.Point(255, 13);
            this.rbhtop.Name = "rbhtop";
            this.rbhtop.Size = new System.Drawing.Size(83, 16);
            this.rbhtop.TabIndex = 3;
            this.rbhtop.Text = "汉字转拼音";
            this.rbhtop.UseVisualStyleBackColor = true;
            this.rbhtop.CheckedChanged += new System.EventHandler(this.rbhtop_CheckedChanged);
            // 
            // rbptoh
            // 
            this.rbptoh.AutoSize = true;
            this.rbptoh.Location = new System.Drawing.Point(359, 13);
            this.rbptoh.Name = "rbptoh";
            this.rbptoh.Size = new System.Drawing.Size(95, 16);
            this.rbptoh.TabIndex = 4;
            this.rbptoh.Text = "取拼音首字母";
            this.rbptoh.UseVisualStyleBackColor = true;
            this.rbptoh.CheckedChanged += new System.EventHandler(this.rbptoh_CheckedChanged);
            // 
            // rbascii
            // 
            this.rbascii.AutoSize = true;
            this.rbascii.Location = new System.Drawing.Point(474, 13);
            this.rbascii.Name = "rbascii";
            this.rbascii.Size = new System.Drawing.Size(53, 16);
            this.rbascii.TabIndex = 5;
            this.rbascii.Text = "ASCII";
            this.rbascii.UseVisualStyleBackColor = true;
            this.rbascii.CheckedChanged += new System.EventHandler(this.rbascii_CheckedChanged);
            // 
            // Md5tool
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "Md5tool";
            this.Size = new System.Drawing.Size(574, 356);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RichTextBox rtbin;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.RadioButton rbURLEncode;
        private System.Windows.Forms.RadioButton rbURLDecode;
        private System.Windows.Forms.RadioButton rbmd5;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.RichTextBox rtbresult;
        private System.Windows.Forms.RadioButton rbascii;
        private System.Windows.Forms.RadioButton rbptoh;
        private System.Windows.Forms.RadioButton rbhtop;
    }
}
