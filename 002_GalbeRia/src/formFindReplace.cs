/*
 * Tool window, kept on top, with a find box and a replace box. Each button click passes the
 * current box text to a method of the FrmDoc given at construction, and the dialog itself keeps no
 * search position, so repeated finds depend on that FrmDoc. Enter presses the find button.
 */
namespace GalbeRia
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// The find-and-replace dialog of one document window: it searches and replaces through the
    /// FrmDoc that opened it.
    /// </summary>
    public class formFindReplace : Form
    {
        private FrmDoc frmDoc;
        private Label label1;
        private Label label2;
        private TextBox txtFind;
        private TextBox txtReplace;
        private Button btnFind;
        private Button btnReplace;

        public formFindReplace(FrmDoc frmDoc)
        {
            this.frmDoc = frmDoc;
            this.InitializeComponent();
        }

        private void btnFind_Click(object sender, EventArgs e)
        {
            this.frmDoc.FindRichTextBoxString(this.txtFind.Text);
        }

        private void btnReplace_Click(object sender, EventArgs e)
        {
            this.frmDoc.ReplaceRichTextBoxString(this.txtFind.Text, this.txtReplace.Text);
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.txtFind = new TextBox();
            this.txtReplace = new TextBox();
            this.btnFind = new Button();
            this.btnReplace = new Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.Text = "查找内容：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(12, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.Text = "替换为：";
            // 
            // txtFind
            // 
            this.txtFind.Location = new Point(83, 12);
            this.txtFind.Name = "txtFind";
            this.txtFind.Size = new System.Drawing.Size(180, 21);
            this.txtFind.TabIndex = 0;
            // 
            // txtReplace
            // 
            this.txtReplace.Location = new Point(83, 42);
            this.txtReplace.Name = "txtReplace";
            this.txtReplace.Size = new System.Drawing.Size(180, 21);
            this.txtReplace.TabIndex = 1;
            // 
            // btnFind
            // 
            this.btnFind.Location = new Point(275, 10);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(85, 23);
            this.btnFind.TabIndex = 2;
            this.btnFind.Text = "查找下一个";
            this.btnFind.Click += new EventHandler(this.btnFind_Click);
            // 
            // btnReplace
            // 
            this.btnReplace.Location = new Point(275, 40);
            this.btnReplace.Name = "btnReplace";
            this.btnReplace.Size = new System.Drawing.Size(85, 23);
            this.btnReplace.TabIndex = 3;
            this.btnReplace.Text = "替换";
            this.btnReplace.Click += new EventHandler(this.btnReplace_Click);
            // 
            // formFindReplace
            // 
            this.AcceptButton = this.btnFind;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(372, 75);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtFind);
            this.Controls.Add(this.txtReplace);
            this.Controls.Add(this.btnFind);
            this.Controls.Add(this.btnReplace);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "formFindReplace";
            this.Text = "查找和替换";
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
