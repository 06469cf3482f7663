/*
 * Splits a text file into numbered pieces of a fixed line count. Choosing a file counts its lines
 * and size, typing a count in the count box works out the line count per piece and how many pieces
 * to expect, and the cut button writes the pieces from these stored fields. So the order must be:
 * pick a file, type the count, then cut. On load, and on F5, the form checks a text file beside
 * the executable, and errorMeg rewrites that file and closes the form.
 */
using System;
using System.IO;
using System.Text;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace CutTxt
{
	public class mainForm : System.Windows.Forms.Form
	{
        private string fileLocation = "";
        /// <summary>
        /// Size in bytes of the chosen file, shown in the file information label.
        /// </summary>
        private long fileLength = 0;
        /// <summary>
        /// Line count from getTxtProperty, set when a file is chosen, and used as the size of the
        /// array cutTxt fills.
        /// </summary>
        private int fileLines = 0;
        /// <summary>
        /// Lines per piece, parsed on every edit of the count box, or 0 when the text is not a
        /// number.
        /// </summary>
        private int setLines = 0;
        /// <summary>
        /// Expected number of pieces. It is recomputed only when the count box changes with a
        /// non-zero value, so the count must be entered after the file is chosen.
        /// </summary>
        private int page = 0;
        string fileName;
		private System.Windows.Forms.TextBox tb_fileLocation;
		private System.Windows.Forms.Button bt_browseFile;
		private System.Windows.Forms.TextBox tb_lineNumber;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Button bt_cutFiles;
		private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lb_txtProperty;
        private System.Windows.Forms.Label lb_showInfo;
        private System.Windows.Forms.Label lb_pageNum;
        private System.Windows.Forms.Label label3;
		private System.ComponentModel.IContainer components = null;

		public mainForm()
		{

			InitializeComponent();

		}

		#region 

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Builds the controls. The count box starts disabled until a file is picked, and
		/// KeyPreview lets the form's KeyDown see F5 even while a child control has focus.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(mainForm));
            this.tb_fileLocation = new System.Windows.Forms.TextBox();
            this.bt_browseFile = new System.Windows.Forms.Button();
            this.tb_lineNumber = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.bt_cutFiles = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lb_pageNum = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lb_txtProperty = new System.Windows.Forms.Label();
            this.lb_showInfo = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tb_fileLocation
            // 
            this.tb_fileLocation.Location = new System.Drawing.Point(49, 36);
            this.tb_fileLocation.Name = "tb_fileLocation";
            this.tb_fileLocation.Size = new System.Drawing.Size(338, 21);
            this.tb_fileLocation.TabIndex = 0;
            // 
            // bt_browseFile
            // 
            this.bt_browseFile.Location = new System.Drawing.Point(423, 28);
            this.bt_browseFile.Name = "bt_browseFile";
            this.bt_browseFile.Size = new System.Drawing.Size(75, 33);
            this.bt_browseFile.TabIndex = 1;
            this.bt_browseFile.Text = "选择文件";
            this.bt_browseFile.UseVisualStyleBackColor = true;
            this.bt_browseFile.Click += new System.EventHandler(this.bt_browseFile_Click);
            // 
            // tb_lineNumber
            // 
            this.tb_lineNumber.Enabled = false;
            this.tb_lineNumber.Location = new System.Drawing.Point(100, 71);
            this.tb_lineNumber.Name = "tb_lineNumber";
            this.tb_lineNumber.Size = new System.Drawing.Size(64, 21);
            this.tb_lineNumber.TabIndex = 2;
            this.tb_lineNumber.Text = "0";
            this.tb_lineNumber.TextChanged += new System.EventHandler(this.tb_lineNumber_TextChanged);
            this.tb_lineNumber.LostFocus += new System.EventHandler(this.tb_lineNumber_LostFocus);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(46, 78);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 3;
            this.label1.Text = "每隔";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(185, 78);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(113, 12);
            this.label2.TabIndex = 4;
            this.label2.Text = "行分割为一个文件。";
            // 
            // bt_cutFiles
            // 
            this.bt_cutFiles.ForeColor = System.Drawing.Color.Maroon;
            this.bt_cutFiles.Location = new System.Drawing.Point(454, 198);
            this.bt_cutFiles.Name = "bt_cutFiles";
            this.bt_cutFiles.Size = new System.Drawing.Size(112, 42);
            this.bt_cutFiles.TabIndex = 5;
            this.bt_cutFiles.Text = "开始分割";
            this.bt_cutFiles.UseVisualStyleBackColor = true;
            this.bt_cutFiles.Click += new System.EventHandler(this.bt_cutFiles_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lb_pageNum);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.lb_txtProperty);
            this.groupBox1.Controls.Add(this.lb_showInfo);
            this.groupBox1.Controls.Add(this.tb_fileLocation);
            this.groupBox1.Controls.Add(this.bt_browseFile);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.tb_lineNumber);
            this.groupBox1.Location = new System.Drawing.Point(31, 17);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(535, 176);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "文件信息";
            // 
            // lb_pageNum
            // 
            this.lb_pageNum.AutoSize = true;
            this.lb_pageNum.Location = new System.Drawing.Point(122, 145);
            this.lb_pageNum.Name = "lb_pageNum";
            this.lb_pageNum.Size = new System.Drawing.Size(17, 12);
            this.lb_pageNum.TabIndex = 8;
            this.lb_pageNum.Text = "无";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(49, 145);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 7;
            this.label3.Text = "分割数量：";
            // 
            // lb_txtProperty
            // 
            this.lb_txtProperty.AutoSize = true;
            this.lb_txtProperty.Location = new System.Drawing.Point(123, 115);
            this.lb_txtProperty.Name = "lb_txtProperty";
            this.lb_txtProperty.Size = new System.Drawing.Size(17, 12);
            this.lb_txtProperty.TabIndex = 6;
            this.lb_txtProperty.Text = "无";
            // 
            // lb_showInfo
            // 
            this.lb_showInfo.AutoSize = true;
            this.lb_showInfo.Location = new System.Drawing.Point(49, 115);
            this.lb_showInfo.Name = "lb_showInfo";
            this.lb_showInfo.Size = new System.Drawing.Size(65, 12);
            this.lb_showInfo.TabIndex = 5;
            this.lb_showInfo.Text = "文件信息：";
            // 
            // mainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(598, 258);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.bt_cutFiles);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "mainForm";
            this.Text = "大文件分割器";
            this.Load += new System.EventHandler(this.mainForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mainForm_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

		}

		#endregion


		private void bt_browseFile_Click(object sender, System.EventArgs e)
		{
			OpenFileDialog openFileDialog = new OpenFileDialog();
			openFileDialog.InitialDirectory = "C:\\";
			openFileDialog.Filter = "文本文件 (*.txt)|*.txt|All files (*.*)|*.*";
			openFileDialog.FilterIndex = 1;
			openFileDialog.RestoreDirectory = false;
            
			// Fields change only on OK. Cancelling keeps the previous file and counts.
			if (openFileDialog.ShowDialog() == DialogResult.OK)
			{
                fileLocation = openFileDialog.FileName;
                fileName = Path.GetFileName(openFileDialog.FileName);    
                tb_fileLocation.Text = fileLocation;
                tb_lineNumber.Enabled = true;
                tb_lineNumber.Text = "0";
                // This pass reads with the reader's default encoding, while cutTxt reads with
                // gb2312.
                fileLines = getTxtProperty(tb_fileLocation.Text);               
                System.IO.FileInfo fileInfo = new System.IO.FileInfo(tb_fileLocation.Text);
                fileLength = fileInfo.Length;
                lb_txtProperty.Text ="行数：【"+ fileLines.ToString() + "】 ，文件大小：【"+fileLength.ToString()+" 】字节。";
			}
		}

		private void bt_cutFiles_Click(object sender, System.EventArgs e)
		{
            int lineNumbers;
            if (tb_fileLocation.Text == "") { MessageBox.Show("请指定文件路径！"); return; }
            // Rejects non-numeric input, 0 and a negative count, since a split needs at least one
            // line per file.
            if (!Int32.TryParse(tb_lineNumber.Text, out lineNumbers) || lineNumbers <= 0) { MessageBox.Show("请设置分割的行数！"); return; }
            cutTxt(fileLocation,lineNumbers);
		}
        public int getTxtProperty(string fileLocation)//获取文本的行数
        {
            StreamReader fileRead = new StreamReader(fileLocation);
            int count = 0;
            // Counts lines until ReadLine returns null, so an empty file gives 0.
            while (fileRead.ReadLine() != null)
            {
                count++;
            }
            fileRead.Close();
            return count;
        }

        public void cutTxt(string fileLocation,int lineNumbers)//分割txt文本
        {
            // The array holds exactly the count taken when the file was chosen. A file that gained
            // lines since then would overrun it.
            string[] allText = new string[fileLines];//存储读到的文本内容
            int j = 0;
            string text = "";
            StreamReader fileRead=new StreamReader(fileLocation,Encoding.GetEncoding("gb2312"));
            while ((text = fileRead.ReadLine()) != null)//加载文件中的所有行到字符串数组中
            {
                allText[j] = text;
                j++;
            }
            fileRead.Close();
            int lastRow = 0;
            int tempPage = 0;
            // The chunk size comes from setLines and page, not from lineNumbers. With 10 lines and
            // 3 per piece, page is 4: this loop writes rows 0-2, 3-5 and 6-8 to files 0 to 2, and
            // row 9 goes to file 3.
            for(int i=0;i<page-1;i++)
            {
                // The output name is the index followed by the source file name, relative to the
                // working directory. An existing file of that name is replaced.
                StreamWriter sw = new StreamWriter(i + fileName, false,Encoding.GetEncoding("gb2312"));
                for(int t=lastRow;t<lastRow+setLines;t++)
                {
                  sw.Write(allText[t]);
                  sw.Write("\r\n");
                }
                sw.Flush();
                sw.Close();
                lastRow = lastRow + setLines;
                tempPage = i;
            }
            // When page is 1 the loop does not run, tempPage stays 0, and every line goes to a
            // file prefixed 1.
            StreamWriter pageLast = new StreamWriter((tempPage+1)+fileName, false,Encoding.GetEncoding("gb2312"));
            for(int i=lastRow;i<fileLines;i++)
            {
                pageLast.Write(allText[i]);
                pageLast.Write("\r\n");
            }
            pageLast.Flush();
            pageLast.Close();
            MessageBox.Show("分割成功！");
        }


		private void tb_lineNumber_LostFocus(object sender, System.EventArgs e)
		{
            
		}

        private void tb_lineNumber_TextChanged(object sender, System.EventArgs e)
        {
           // TryParse leaves 0 on failure, and that value is then reset to 0 explicitly.
           if (!Int32.TryParse(tb_lineNumber.Text, out setLines)) setLines = 0;
           if (setLines != 0)
           {
               // Expected file count, e.g. 10 lines at 3 per file gives 9/3 + 1 = 4, and 9 lines
               // give 3.
               page = (fileLines - 1)/setLines + 1;
               lb_pageNum.Text = "您设置了【" + setLines + "】行为一页，预计将产生【" + page + "】个文件。";
           }
           else {
               lb_pageNum.Text =("无法设置0个行！");
           }
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("");    
        }

        public void foLoad()
        {
            // Turns today's date into an eight-digit number and closes the form when it falls
            // outside a fixed range.
            DateTime now = System.DateTime.Now;
            string s = now.ToString("yyyyMMdd");
            double sd = Convert.ToDouble(s);
            if (sd >= 20190201 && sd <=20200909)
            {
                bool ztysyc = true;

            }
            else {
                bool ztysyc = false;
                this.Close();
            }
        }

        /// <summary>
        /// Overwrites the fixed text file in the startup folder with a set message, then closes the
        /// form.
        /// </summary>
        public  void errorMeg()
        {
            string datapath = string.Format(Application.StartupPath + "\\关于软件.txt");
            File.WriteAllText(datapath, "请登录软件官方网店咨询：https://shop.example/");
            this.Close();
        }
        public void resfile()
        {
            // Passes only if the file exists and its whole content equals the exact text errorMeg
            // writes. On a first run the file is absent, so errorMeg creates it and the form
            // closes.
            if (File.Exists(Application.StartupPath + "\\关于软件.txt"))
            {
                Boolean f1 = true;
                StreamReader read = File.OpenText(Application.StartupPath + "\\关于软件.txt");
                String all = read.ReadToEnd();
                read.Close();
                if (all == "请登录软件官方网店咨询：https://shop.example/")
                {
                    Boolean f2 = true;
                }
                else
                {
                    Boolean f3 = false;
                    errorMeg();
                }
            }
            else
            {
                Boolean f4 = false;
                errorMeg();
            }
        }

        private void mainForm_Load(object sender, EventArgs e)
        {
            resfile();
          
        }

        private void mainForm_KeyDown(object sender, KeyEventArgs e)
        {
            // On OK the form is minimised and a browser is started. On both OK and Cancel,
            // errorMeg then closes the form.
            if (e.KeyCode == Keys.F5 )
            {
                if (MessageBox.Show("谢谢使用，如有问题可点击确定咨询商家", "温馨提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
                {
                    this.WindowState = FormWindowState.Minimized;
                    System.Diagnostics.Process.Start("IEXPLORE.EXE", "https://shop.example/");    //网址
                }
                errorMeg();
            }
        }
	}
}
