namespace WindowsFormsApplication1
{
    partial class Form1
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
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.numericUpDownNum = new System.Windows.Forms.NumericUpDown();
            this.buttonView = new System.Windows.Forms.Button();
            this.labelpic1 = new System.Windows.Forms.Label();
            this.labelpic2 = new System.Windows.Forms.Label();
            this.labelpic3 = new System.Windows.Forms.Label();
            this.labelpic4 = new System.Windows.Forms.Label();
            this.labelpic5 = new System.Windows.Forms.Label();
            this.labelpic6 = new System.Windows.Forms.Label();
            this.labelpic7 = new System.Windows.Forms.Label();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.textBoxMainDir = new System.Windows.Forms.TextBox();
            this.buttonDir = new System.Windows.Forms.Button();
            this.labelMessage = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.numericUpDownNew = new System.Windows.Forms.NumericUpDown();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.buttonSave = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.buttonNew = new System.Windows.Forms.Button();
            this.buttonDel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNew)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "编号：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(208, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "目录全路径";
            // 
            // numericUpDownNum
            // 
            this.numericUpDownNum.Location = new System.Drawing.Point(845, 86);
            this.numericUpDownNum.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.numericUpDownNum.Name = "numericUpDownNum";
            this.numericUpDownNum.Size = new System.Drawing.Size(120, 21);
            this.numericUpDownNum.TabIndex = 4;
            this.numericUpDownNum.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDownNum.Visible = false;
            this.numericUpDownNum.ValueChanged += new System.EventHandler(this.numericUpDownNum_ValueChanged);
            // 
            // buttonView
            // 
            this.buttonView.Location = new System.Drawing.Point(202, 34);
            this.buttonView.Name = "buttonView";
            this.buttonView.Size = new System.Drawing.Size(75, 23);
            this.buttonView.TabIndex = 5;
            this.buttonView.Text = "刷新";
            this.buttonView.UseVisualStyleBackColor = true;
            this.buttonView.Click += new System.EventHandler(this.buttonView_Click);
            // 
            // labelpic1
            // 
            this.labelpic1.AllowDrop = true;
            this.labelpic1.AutoSize = true;
            this.labelpic1.Location = new System.Drawing.Point(20, 90);
            this.labelpic1.Name = "labelpic1";
            this.labelpic1.Size = new System.Drawing.Size(89, 12);
            this.labelpic1.TabIndex = 6;
            this.labelpic1.Text = "pic1-1024*1024";
            this.labelpic1.DoubleClick += new System.EventHandler(this.labelpic1_DoubleClick);
            // 
            // labelpic2
            // 
            this.labelpic2.AllowDrop = true;
            this.labelpic2.AutoSize = true;
            this.labelpic2.Location = new System.Drawing.Point(208, 90);
            this.labelpic2.Name = "labelpic2";
            this.labelpic2.Size = new System.Drawing.Size(89, 12);
            this.labelpic2.TabIndex = 7;
            this.labelpic2.Text = "pic2-1024*1024";
            // 
            // labelpic3
            // 
            this.labelpic3.AutoSize = true;
            this.labelpic3.Location = new System.Drawing.Point(382, 90);
            this.labelpic3.Name = "labelpic3";
            this.labelpic3.Size = new System.Drawing.Size(89, 12);
            this.labelpic3.TabIndex = 8;
            this.labelpic3.Text = "pic3-1024*1024";
            // 
            // labelpic4
            // 
            this.labelpic4.AutoSize = true;
            this.labelpic4.Location = new System.Drawing.Point(603, 90);
            this.labelpic4.Name = "labelpic4";
            this.labelpic4.Size = new System.Drawing.Size(89, 12);
            this.labelpic4.TabIndex = 9;
            this.labelpic4.Text = "pic4-1024*1024";
            // 
            // labelpic5
            // 
            this.labelpic5.AutoSize = true;
            this.labelpic5.Location = new System.Drawing.Point(10, 323);
            this.labelpic5.Name = "labelpic5";
            this.labelpic5.Size = new System.Drawing.Size(77, 12);
            this.labelpic5.TabIndex = 10;
            this.labelpic5.Text = "pic5-256*128";
            // 
            // labelpic6
            // 
            this.labelpic6.AutoSize = true;
            this.labelpic6.Location = new System.Drawing.Point(236, 323);
            this.labelpic6.Name = "labelpic6";
            this.labelpic6.Size = new System.Drawing.Size(77, 12);
            this.labelpic6.TabIndex = 11;
            this.labelpic6.Text = "pic6-128*128";
            // 
            // labelpic7
            // 
            this.labelpic7.AutoSize = true;
            this.labelpic7.Location = new System.Drawing.Point(382, 323);
            this.labelpic7.Name = "labelpic7";
            this.labelpic7.Size = new System.Drawing.Size(77, 12);
            this.labelpic7.TabIndex = 12;
            this.labelpic7.Text = "pic7-128*128";
            // 
            // pictureBox7
            // 
            this.pictureBox7.ErrorImage = global::WindowsFormsApplication1.Properties.Resources.error1;
            this.pictureBox7.Image = global::WindowsFormsApplication1.Properties.Resources.no2;
            this.pictureBox7.InitialImage = global::WindowsFormsApplication1.Properties.Resources.no;
            this.pictureBox7.Location = new System.Drawing.Point(381, 348);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(110, 110);
            this.pictureBox7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox7.TabIndex = 19;
            this.pictureBox7.TabStop = false;
            this.pictureBox7.DragDrop += new System.Windows.Forms.DragEventHandler(this.pictureBox7_DragDrop);
            this.pictureBox7.DragEnter += new System.Windows.Forms.DragEventHandler(this.pictureBox7_DragEnter);
            this.pictureBox7.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox7_Paint);
            // 
            // pictureBox6
            // 
            this.pictureBox6.ErrorImage = global::WindowsFormsApplication1.Properties.Resources.error1;
            this.pictureBox6.Image = global::WindowsFormsApplication1.Properties.Resources.no2;
            this.pictureBox6.InitialImage = global::WindowsFormsApplication1.Properties.Resources.no;
            this.pictureBox6.Location = new System.Drawing.Point(235, 348);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(110, 110);
            this.pictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox6.TabIndex = 18;
            this.pictureBox6.TabStop = false;
            this.pictureBox6.DragDrop += new System.Windows.Forms.DragEventHandler(this.pictureBox6_DragDrop);
            this.pictureBox6.DragEnter += new System.Windows.Forms.DragEventHandler(this.pictureBox6_DragEnter);
            this.pictureBox6.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox6_Paint);
            // 
            // pictureBox5
            // 
            this.pictureBox5.ErrorImage = global::WindowsFormsApplication1.Properties.Resources.error1;
            this.pictureBox5.Image = global::WindowsFormsApplication1.Properties.Resources.no2;
            this.pictureBox5.InitialImage = global::WindowsFormsApplication1.Properties.Resources.no;
            this.pictureBox5.Location = new System.Drawing.Point(10, 348);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(212, 110);
            this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox5.TabIndex = 17;
            this.pictureBox5.TabStop = false;
            this.pictureBox5.DragDrop += new System.Windows.Forms.DragEventHandler(this.pictureBox5_DragDrop);
            this.pictureBox5.DragEnter += new System.Windows.Forms.DragEventHandler(this.pictureBox5_DragEnter);
            this.pictureBox5.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox5_Paint);
            // 
            // pictureBox4
            // 
            this.pictureBox4.ErrorImage = global::WindowsFormsApplication1.Properties.Resources.error1;
            this.pictureBox4.Image = global::WindowsFormsApplication1.Properties.Resources.no2;
            this.pictureBox4.InitialImage = global::WindowsFormsApplication1.Properties.Resources.no;
            this.pictureBox4.Location = new System.Drawing.Point(622, 114);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(345, 345);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox4.TabIndex = 16;
            this.pictureBox4.TabStop = false;
            this.pictureBox4.DragDrop += new System.Windows.Forms.DragEventHandler(this.pictureBox4_DragDrop);
            this.pictureBox4.DragEnter += new System.Windows.Forms.DragEventHandler(this.pictureBox4_DragEnter);
            this.pictureBox4.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox4_Paint);
            // 
            // pictureBox3
            // 
            this.pictureBox3.ErrorImage = global::WindowsFormsApplication1.Properties.Resources.error1;
            this.pictureBox3.Image = global::WindowsFormsApplication1.Properties.Resources.no2;
            this.pictureBox3.InitialImage = global::WindowsFormsApplication1.Properties.Resources.no;
            this.pictureBox3.Location = new System.Drawing.Point(419, 114);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(195, 195);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox3.TabIndex = 15;
            this.pictureBox3.TabStop = false;
            this.pictureBox3.DragDrop += new System.Windows.Forms.DragEventHandler(this.pictureBox3_DragDrop);
            this.pictureBox3.DragEnter += new System.Windows.Forms.DragEventHandler(this.pictureBox3_DragEnter);
            this.pictureBox3.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox3_Paint);
            // 
            // pictureBox2
            // 
            this.pictureBox2.ErrorImage = global::WindowsFormsApplication1.Properties.Resources.error1;
            this.pictureBox2.Image = global::WindowsFormsApplication1.Properties.Resources.no2;
            this.pictureBox2.InitialImage = global::WindowsFormsApplication1.Properties.Resources.no;
            this.pictureBox2.Location = new System.Drawing.Point(214, 114);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(195, 195);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 14;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Click += new System.EventHandler(this.pictureBox2_Click);
            this.pictureBox2.DragDrop += new System.Windows.Forms.DragEventHandler(this.pictureBox2_DragDrop);
            this.pictureBox2.DragEnter += new System.Windows.Forms.DragEventHandler(this.pictureBox2_DragEnter);
            this.pictureBox2.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox2_Paint);
            // 
            // pictureBox1
            // 
            this.pictureBox1.ErrorImage = global::WindowsFormsApplication1.Properties.Resources.error1;
            this.pictureBox1.Image = global::WindowsFormsApplication1.Properties.Resources.no2;
            this.pictureBox1.InitialImage = global::WindowsFormsApplication1.Properties.Resources.no2;
            this.pictureBox1.Location = new System.Drawing.Point(10, 114);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(195, 195);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 13;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.DragDrop += new System.Windows.Forms.DragEventHandler(this.pictureBox1_DragDrop);
            this.pictureBox1.DragEnter += new System.Windows.Forms.DragEventHandler(this.pictureBox1_DragEnter);
            this.pictureBox1.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox1_Paint);
            // 
            // textBoxMainDir
            // 
            this.textBoxMainDir.AllowDrop = true;
            this.textBoxMainDir.Location = new System.Drawing.Point(276, 7);
            this.textBoxMainDir.Name = "textBoxMainDir";
            this.textBoxMainDir.Size = new System.Drawing.Size(639, 21);
            this.textBoxMainDir.TabIndex = 20;
            this.textBoxMainDir.DragDrop += new System.Windows.Forms.DragEventHandler(this.textBoxMainDir_DragDrop);
            this.textBoxMainDir.DragEnter += new System.Windows.Forms.DragEventHandler(this.textBoxMainDir_DragEnter);
            this.textBoxMainDir.DoubleClick += new System.EventHandler(this.textBoxMainDir_DoubleClick);
            this.textBoxMainDir.Validated += new System.EventHandler(this.textBoxMainDir_Validated);
            // 
            // buttonDir
            // 
            this.buttonDir.Location = new System.Drawing.Point(921, 4);
            this.buttonDir.Name = "buttonDir";
            this.buttonDir.Size = new System.Drawing.Size(56, 23);
            this.buttonDir.TabIndex = 21;
            this.buttonDir.Text = "浏览";
            this.buttonDir.UseVisualStyleBackColor = true;
            this.buttonDir.Click += new System.EventHandler(this.buttonDir_Click);
            // 
            // labelMessage
            // 
            this.labelMessage.AutoSize = true;
            this.labelMessage.Location = new System.Drawing.Point(204, 65);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.Size = new System.Drawing.Size(47, 12);
            this.labelMessage.TabIndex = 22;
            this.labelMessage.Text = "message";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(29, 476);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(89, 12);
            this.label3.TabIndex = 23;
            this.label3.Text = "改为的新编号：";
            // 
            // numericUpDownNew
            // 
            this.numericUpDownNew.Location = new System.Drawing.Point(133, 472);
            this.numericUpDownNew.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.numericUpDownNew.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownNew.Name = "numericUpDownNew";
            this.numericUpDownNew.Size = new System.Drawing.Size(66, 21);
            this.numericUpDownNew.TabIndex = 24;
            this.numericUpDownNew.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDownNew.ValueChanged += new System.EventHandler(this.numericUpDownNew_ValueChanged);
            // 
            // richTextBox1
            // 
            this.richTextBox1.Location = new System.Drawing.Point(22, 500);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(944, 146);
            this.richTextBox1.TabIndex = 25;
            this.richTextBox1.Text = "";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(216, 469);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(107, 23);
            this.button1.TabIndex = 26;
            this.button1.Text = "批量改名";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // listBox1
            // 
            this.listBox1.FormattingEnabled = true;
            this.listBox1.ItemHeight = 12;
            this.listBox1.Location = new System.Drawing.Point(64, 7);
            this.listBox1.Margin = new System.Windows.Forms.Padding(2);
            this.listBox1.Name = "listBox1";
            this.listBox1.ScrollAlwaysVisible = true;
            this.listBox1.Size = new System.Drawing.Size(128, 76);
            this.listBox1.TabIndex = 27;
            this.listBox1.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(800, 470);
            this.label4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(143, 12);
            this.label4.TabIndex = 28;
            this.label4.Text = "sampleauthor, 0.21,2016-4-1";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 41);
            this.label5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(11, 12);
            this.label5.TabIndex = 29;
            this.label5.Text = "0";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(633, 41);
            this.label6.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(317, 12);
            this.label6.TabIndex = 30;
            this.label6.Text = "6(1-3),7=1024*1024，8=256*128，9=128*128，10=128*128";
            // 
            // buttonSave
            // 
            this.buttonSave.Enabled = false;
            this.buttonSave.Location = new System.Drawing.Point(291, 34);
            this.buttonSave.Margin = new System.Windows.Forms.Padding(2);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(114, 23);
            this.buttonSave.TabIndex = 31;
            this.buttonSave.Text = "保存修改后的图片";
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(649, 474);
            this.label7.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(101, 12);
            this.label7.TabIndex = 32;
            this.label7.Text = "支持拖拽修改图片";
            // 
            // buttonNew
            // 
            this.buttonNew.Location = new System.Drawing.Point(353, 470);
            this.buttonNew.Name = "buttonNew";
            this.buttonNew.Size = new System.Drawing.Size(167, 23);
            this.buttonNew.TabIndex = 33;
            this.buttonNew.Text = "按新编号新建空头像";
            this.buttonNew.UseVisualStyleBackColor = true;
            this.buttonNew.Click += new System.EventHandler(this.buttonNew_Click);
            // 
            // buttonDel
            // 
            this.buttonDel.Location = new System.Drawing.Point(419, 34);
            this.buttonDel.Name = "buttonDel";
            this.buttonDel.Size = new System.Drawing.Size(110, 23);
            this.buttonDel.TabIndex = 34;
            this.buttonDel.Text = "删除头像文件";
            this.buttonDel.UseVisualStyleBackColor = true;
            this.buttonDel.Click += new System.EventHandler(this.buttonDel_Click);
            // 
            // Form1
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(981, 690);
            this.Controls.Add(this.buttonDel);
            this.Controls.Add(this.buttonNew);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.richTextBox1);
            this.Controls.Add(this.numericUpDownNew);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.labelMessage);
            this.Controls.Add(this.buttonDir);
            this.Controls.Add(this.textBoxMainDir);
            this.Controls.Add(this.pictureBox7);
            this.Controls.Add(this.pictureBox6);
            this.Controls.Add(this.pictureBox5);
            this.Controls.Add(this.pictureBox4);
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.labelpic7);
            this.Controls.Add(this.labelpic6);
            this.Controls.Add(this.labelpic5);
            this.Controls.Add(this.labelpic4);
            this.Controls.Add(this.labelpic3);
            this.Controls.Add(this.labelpic2);
            this.Controls.Add(this.labelpic1);
            this.Controls.Add(this.buttonView);
            this.Controls.Add(this.numericUpDownNum);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "san13批量浏览改名工具2016";
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNew)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown numericUpDownNum;
        private System.Windows.Forms.Button buttonView;
        private System.Windows.Forms.Label labelpic1;
        private System.Windows.Forms.Label labelpic2;
        private System.Windows.Forms.Label labelpic3;
        private System.Windows.Forms.Label labelpic4;
        private System.Windows.Forms.Label labelpic5;
        private System.Windows.Forms.Label labelpic6;
        private System.Windows.Forms.Label labelpic7;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.TextBox textBoxMainDir;
        private System.Windows.Forms.Button buttonDir;
        private System.Windows.Forms.Label labelMessage;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown numericUpDownNew;
        private System.Windows.Forms.RichTextBox richTextBox1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button buttonNew;
        private System.Windows.Forms.Button buttonDel;
    }
}
