using System.Windows.Forms;
namespace ReplaceAll
{
    partial class Help
    {
        private TextBox textBoxHelp;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.textBoxHelp = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            this.textBoxHelp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxHelp.Multiline = true;
            this.textBoxHelp.Name = "textBoxHelp";
            this.textBoxHelp.ReadOnly = true;
            this.textBoxHelp.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxHelp.TabIndex = 0;
            this.textBoxHelp.TabStop = false;
            this.textBoxHelp.Text = "1、目标文件夹：点击“浏览”选择文件所在的文件夹；选中“子目录”时也处理其下的所有子文件夹。\r\n\r\n" +
                "2、目标文件类型：勾选要处理的文件类型；“自定义文件类型”可自行输入，每个类型后跟一个分号，如： *.htm;*.ini;\r\n\r\n" +
                "3、替换模式：“替换文件内容”把查找内容替换为替换内容；“添加到文件头部/尾部”把添加内容加到每个文件的开头或结尾。\r\n\r\n" +
                "4、选项：“忽略大小写”查找时不分大小写；“使用正则表达式”把查找内容作为正则表达式；“备份修改文件”在修改前把原文件复制为 .bak 文件。\r\n\r\n" +
                "5、参数设置正确后点击“执  行”；只有内容改变的文件才会被写入，文件保持原来的编码。";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 260);
            this.Controls.Add(this.textBoxHelp);
            this.Name = "Help";
            this.Text = "常见问题和帮助";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
