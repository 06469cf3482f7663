/*
 * A single-document rich-text editor form whose menu applies font, colour, underline and italic to
 * the current selection, pastes images and opens or saves plain-text files. The filename field
 * links the open, save and save-as handlers, so a later save writes back to the last opened or
 * saved path. The findposition field carries the search point between calls to
 * FindRichTextBoxString, which the find-and-replace window reaches through the form reference it
 * is given. Two menu entries start separate executables from a folder under the program's
 * directory.
 */
namespace GalbeRia
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class FrmDoc : Form
    {
        public RichTextBox rTBDoc;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem 字体ToolStripMenuItem;
        private FontDialog fontDialog1;
        private ToolStripMenuItem 颜色ToolStripMenuItem;
        private ColorDialog colorDialog1;
        private ToolStripMenuItem 下划线ToolStripMenuItem;
        private ToolStripMenuItem 倾斜ToolStripMenuItem;
        private ToolStripMenuItem 查找替换ToolStripMenuItem;
        private ToolStripMenuItem 插入图片ToolStripMenuItem;
        private OpenFileDialog openFileDialog1;
        private ToolStripMenuItem 插入表格ToolStripMenuItem;
        private ToolStripMenuItem 存为TXTToolStripMenuItem;
        private SaveFileDialog saveFileDialog1;
        private ToolStripMenuItem 打开TXTToolStripMenuItem;
        private ToolStripMenuItem 页面设置ToolStripMenuItem;
        private ToolStripMenuItem 打印预览ToolStripMenuItem;
        private ToolStripMenuItem 开始打印ToolStripMenuItem;
        private ToolStripMenuItem 查找和替换ToolStripMenuItem;
        /// <summary>
        /// Empty until a file is opened or saved as; while empty, a save goes through the save-as
        /// dialog.
        /// </summary>
        private string filename = "";
        /// <summary>
        /// Index where the next search starts; each hit moves it past the match and a miss resets
        /// it to 0.
        /// </summary>
        private int findposition = 0;
        private IContainer components = null;

        public FrmDoc()
        {
            this.InitializeComponent();
        }

        private void FrmDoc_Load(object sender, EventArgs e)
        {
        }

        private void 字体ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.fontDialog1.ShowDialog() == DialogResult.OK)
            {
                this.rTBDoc.SelectionFont = this.fontDialog1.Font;
            }
        }

        private void 颜色ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.colorDialog1.ShowDialog() == DialogResult.OK)
            {
                this.rTBDoc.SelectionColor = this.colorDialog1.Color;
            }
        }

        private void 下划线ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This toggles underline on the selection's font and keeps its other styles. A
            // selection of several fonts has no SelectionFont and takes the box's base font.
            Font font = this.rTBDoc.SelectionFont ?? this.rTBDoc.Font;
            // For example, a Bold | Underline font gives Bold, and a plain font gives Underline.
            FontStyle style = font.Style ^ FontStyle.Underline;
            this.rTBDoc.SelectionFont = new Font(font, style);
        }

        private void 倾斜ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This is the italic counterpart of the underline toggle, on the same font.
            Font font = this.rTBDoc.SelectionFont ?? this.rTBDoc.Font;
            FontStyle style = font.Style ^ FontStyle.Italic;
            this.rTBDoc.SelectionFont = new Font(font, style);
        }

        private void menuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
        }

        private void 查找替换ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The helper path is built from the program's own folder, whatever the working
            // directory. Process.Start throws if the file is not there.
            System.Diagnostics.Process.Start(Application.StartupPath + "\\pic2txt\\search.exe");
        }

        private void 插入图片ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string filename;
            OpenFileDialog openDialog = new OpenFileDialog();
            openDialog.Filter = "JPG图片(*.jpg,*.jpeg)|*.jpg|BMP图片(*.bmp)|*.bmp|GIF图片(*.gif)|*.gif|PNG图片|*.png";
            openDialog.FilterIndex = 0;
            openDialog.RestoreDirectory = true;
            openDialog.Multiselect = false;
            if (openDialog.ShowDialog() == DialogResult.OK)
            {
                filename = openDialog.FileName;
                // The image travels through the system clipboard, so whatever the user had copied
                // is replaced by this picture.
                Image image = Image.FromFile(filename);
                Clipboard.SetDataObject(image);
                this.rTBDoc.Paste(DataFormats.GetFormat(DataFormats.Bitmap));
            }
        }

        private void 插入表格ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Process.Start does not wait for the program to exit, and nothing it does is read
            // back into the text box here.
            System.Diagnostics.Process.Start(Application.StartupPath + "\\pic2txt\\addtable.exe");
        }

        private void 存为TXTToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A PlainText save writes only the characters, so fonts, colours and pasted images are
            // not kept in the file.
            if (filename.Length > 0)
            {
                this.rTBDoc.SaveFile(filename, RichTextBoxStreamType.PlainText);
            }
            else
            {
                另存为TXT_Click(sender, e);
            }
        }

        private void 另存为TXT_Click(object sender, EventArgs e)
        {
            this.saveFileDialog1.Filter = "文本文件 | *.txt";
            this.saveFileDialog1.FilterIndex = 1;
            if (this.saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                filename = this.saveFileDialog1.FileName;
                this.rTBDoc.SaveFile(filename, RichTextBoxStreamType.PlainText);
                // The title shows only the part after the last backslash, as in "C:\notes\a.txt"
                // giving "a.txt"; with no backslash, LastIndexOf returns -1 and Substring(0) keeps
                // the whole name.
                int i = filename.LastIndexOf('\\');
                string doc = filename.Substring(i + 1);
                this.Text = doc + "-Mivafen-RTF-Note";
            }
        }

        private void 打开TXTToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.openFileDialog1.Filter = "文本文件 | *.txt";
            this.openFileDialog1.FilterIndex = 1;
            if (this.openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                filename = this.openFileDialog1.FileName;
                this.rTBDoc.LoadFile(filename, RichTextBoxStreamType.PlainText);
                // Unlike save-as, the title here shows the full path.
                this.Text = filename + "-Mivafen-RTF-Note";
            }
        }

        public void FindRichTextBoxString(string findString)
        {
            // With text "abcabc" and "bc", the first call selects index 1 and sets findposition to
            // 3, and the second selects index 4 and sets it to 6. The third call hits this check,
            // shows the message and starts again from 0 without searching.
            if (findposition >= rTBDoc.Text.Length)
            {
                MessageBox.Show("已到文本底部，再次查找将回到顶部", "提示", MessageBoxButtons.OK);
                findposition = 0;
                return;
            }
            // Find returns the match's start index, or -1 when nothing is found from findposition
            // onward; the match is case-sensitive. Mono's Find does not select the match, so the
            // match is selected below.
            findposition = rTBDoc.Find(findString, findposition, RichTextBoxFinds.MatchCase);
            if (-1 == findposition)
            {
                MessageBox.Show("已到文本底部，再次查找将回到顶部", "提示", MessageBoxButtons.OK);
                findposition = 0;
            }
            else
            {
                rTBDoc.Select(findposition, findString.Length);
                rTBDoc.Focus();
                findposition += findString.Length;
            }
        }

        public void ReplaceRichTextBoxString(string findString, string replaceString)
        {
            // The selection is normally the match that FindRichTextBoxString just highlighted;
            // when nothing is selected, nothing is replaced.
            if (rTBDoc.SelectedText.Length != 0)
            {
                rTBDoc.SelectedText = replaceString;
            }
        }

        private void 查找和替换ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Resetting here makes each newly opened find window search from the top of the text.
            this.findposition = 0;
            formFindReplace formfind = new formFindReplace(this);
            formfind.Show();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The Fill-docked text box is added to Controls before the Top-docked menu. Because
        /// docking runs from the last-added control back to the first, the menu takes the top strip
        /// and the box fills the rest beneath it.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDoc));
            this.rTBDoc = new RichTextBox();
            this.menuStrip1 = new MenuStrip();
            this.字体ToolStripMenuItem = new ToolStripMenuItem();
            this.颜色ToolStripMenuItem = new ToolStripMenuItem();
            this.下划线ToolStripMenuItem = new ToolStripMenuItem();
            this.倾斜ToolStripMenuItem = new ToolStripMenuItem();
            this.查找替换ToolStripMenuItem = new ToolStripMenuItem();
            this.插入图片ToolStripMenuItem = new ToolStripMenuItem();
            this.插入表格ToolStripMenuItem = new ToolStripMenuItem();
            this.存为TXTToolStripMenuItem = new ToolStripMenuItem();
            this.打开TXTToolStripMenuItem = new ToolStripMenuItem();
            this.查找和替换ToolStripMenuItem = new ToolStripMenuItem();
            this.fontDialog1 = new FontDialog();
            this.colorDialog1 = new ColorDialog();
            this.openFileDialog1 = new OpenFileDialog();
            this.saveFileDialog1 = new SaveFileDialog();
            this.页面设置ToolStripMenuItem = new ToolStripMenuItem();
            this.打印预览ToolStripMenuItem = new ToolStripMenuItem();
            this.开始打印ToolStripMenuItem = new ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // rTBDoc
            // 
            this.rTBDoc.Dock = DockStyle.Fill;
            this.rTBDoc.Location = new Point(0, 0);
            this.rTBDoc.Name = "rTBDoc";
            this.rTBDoc.Size = new System.Drawing.Size(896, 517);
            this.rTBDoc.TabIndex = 0;
            this.rTBDoc.Text = "";
            // 
            // menuStrip1
            // 
            this.menuStrip1.Dock = DockStyle.Top;
            this.menuStrip1.GripStyle = ToolStripGripStyle.Visible;
            this.menuStrip1.Items.AddRange(new ToolStripItem[] {
            this.字体ToolStripMenuItem,
            this.颜色ToolStripMenuItem,
            this.下划线ToolStripMenuItem,
            this.倾斜ToolStripMenuItem,
            this.查找替换ToolStripMenuItem,
            this.插入图片ToolStripMenuItem,
            this.插入表格ToolStripMenuItem,
            this.存为TXTToolStripMenuItem,
            this.打开TXTToolStripMenuItem,
            this.查找和替换ToolStripMenuItem});
            this.menuStrip1.Location = new Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(662, 25);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.ItemClicked += new ToolStripItemClickedEventHandler(this.menuStrip1_ItemClicked);
            // 
            // 字体ToolStripMenuItem
            // 
            this.字体ToolStripMenuItem.Name = "字体ToolStripMenuItem";
            this.字体ToolStripMenuItem.Size = new System.Drawing.Size(44, 21);
            this.字体ToolStripMenuItem.Text = "字体";
            this.字体ToolStripMenuItem.Click += new EventHandler(this.字体ToolStripMenuItem_Click);
            // 
            // 颜色ToolStripMenuItem
            // 
            this.颜色ToolStripMenuItem.Name = "颜色ToolStripMenuItem";
            this.颜色ToolStripMenuItem.Size = new System.Drawing.Size(44, 21);
            this.颜色ToolStripMenuItem.Text = "颜色";
            this.颜色ToolStripMenuItem.Click += new EventHandler(this.颜色ToolStripMenuItem_Click);
            // 
            // 下划线ToolStripMenuItem
            // 
            this.下划线ToolStripMenuItem.Name = "下划线ToolStripMenuItem";
            this.下划线ToolStripMenuItem.Size = new System.Drawing.Size(44, 21);
            this.下划线ToolStripMenuItem.Text = "划线";
            this.下划线ToolStripMenuItem.Click += new EventHandler(this.下划线ToolStripMenuItem_Click);
            // 
            // 倾斜ToolStripMenuItem
            // 
            this.倾斜ToolStripMenuItem.Name = "倾斜ToolStripMenuItem";
            this.倾斜ToolStripMenuItem.Size = new System.Drawing.Size(44, 21);
            this.倾斜ToolStripMenuItem.Text = "倾斜";
            this.倾斜ToolStripMenuItem.Click += new EventHandler(this.倾斜ToolStripMenuItem_Click);
            // 
            // 查找替换ToolStripMenuItem
            // 
            this.查找替换ToolStripMenuItem.Name = "查找替换ToolStripMenuItem";
            this.查找替换ToolStripMenuItem.Size = new System.Drawing.Size(82, 21);
            this.查找替换ToolStripMenuItem.Text = "查替 译PDF";
            this.查找替换ToolStripMenuItem.Click += new EventHandler(this.查找替换ToolStripMenuItem_Click);
            // 
            // 插入图片ToolStripMenuItem
            // 
            this.插入图片ToolStripMenuItem.Name = "插入图片ToolStripMenuItem";
            this.插入图片ToolStripMenuItem.Size = new System.Drawing.Size(44, 21);
            this.插入图片ToolStripMenuItem.Text = "插图";
            this.插入图片ToolStripMenuItem.Click += new EventHandler(this.插入图片ToolStripMenuItem_Click);
            // 
            // 插入表格ToolStripMenuItem
            // 
            this.插入表格ToolStripMenuItem.Name = "插入表格ToolStripMenuItem";
            this.插入表格ToolStripMenuItem.Size = new System.Drawing.Size(44, 21);
            this.插入表格ToolStripMenuItem.Text = "插表";
            this.插入表格ToolStripMenuItem.Click += new EventHandler(this.插入表格ToolStripMenuItem_Click);
            // 
            // 存为TXTToolStripMenuItem
            // 
            this.存为TXTToolStripMenuItem.Name = "存为TXTToolStripMenuItem";
            this.存为TXTToolStripMenuItem.Size = new System.Drawing.Size(66, 21);
            this.存为TXTToolStripMenuItem.Text = "存为TXT";
            this.存为TXTToolStripMenuItem.Click += new EventHandler(this.存为TXTToolStripMenuItem_Click);
            // 
            // 打开TXTToolStripMenuItem
            // 
            this.打开TXTToolStripMenuItem.Name = "打开TXTToolStripMenuItem";
            this.打开TXTToolStripMenuItem.Size = new System.Drawing.Size(66, 21);
            this.打开TXTToolStripMenuItem.Text = "打开TXT";
            this.打开TXTToolStripMenuItem.Click += new EventHandler(this.打开TXTToolStripMenuItem_Click);
            // 
            // 查找和替换ToolStripMenuItem
            // 
            this.查找和替换ToolStripMenuItem.Name = "查找和替换ToolStripMenuItem";
            this.查找和替换ToolStripMenuItem.Size = new System.Drawing.Size(80, 21);
            this.查找和替换ToolStripMenuItem.Text = "查找和替换";
            this.查找和替换ToolStripMenuItem.Click += new EventHandler(this.查找和替换ToolStripMenuItem_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // 页面设置ToolStripMenuItem
            // 
            this.页面设置ToolStripMenuItem.Name = "页面设置ToolStripMenuItem";
            this.页面设置ToolStripMenuItem.Size = new System.Drawing.Size(32, 19);
            // 
            // 打印预览ToolStripMenuItem
            // 
            this.打印预览ToolStripMenuItem.Name = "打印预览ToolStripMenuItem";
            this.打印预览ToolStripMenuItem.Size = new System.Drawing.Size(32, 19);
            // 
            // 开始打印ToolStripMenuItem
            // 
            this.开始打印ToolStripMenuItem.Name = "开始打印ToolStripMenuItem";
            this.开始打印ToolStripMenuItem.Size = new System.Drawing.Size(32, 19);
            // 
            // FrmDoc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(896, 517);
            this.Controls.Add(this.rTBDoc);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "FrmDoc";
            this.Text = "FrmDoc";
            this.Load += new EventHandler(this.FrmDoc_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
