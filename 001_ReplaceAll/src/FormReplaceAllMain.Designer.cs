using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace ReplaceAll
{
    partial class FormReplaceAllMain
    {
        private IContainer components = null;

        private RadioButton radioButtonModeAddbottom;
        private RadioButton radioButtonModeAddhead;
        private RadioButton radioButtonModeReplace;
        private GroupBox groupBoxMode;
        private GroupBox groupBoxAim;
        private TextBox textBoxAimPath;
        private Button buttonAimPath;
        private CheckBox checkBoxOtherAllDirectories;
        private CheckBox checkBoxOtherRegEx;
        private FolderBrowserDialog folderBrowserDialogAim;
        private GroupBox groupBoxLookup;
        private GroupBox groupBoxReplace;
        private TextBox textBoxLookup;
        private TextBox textBoxReplace;
        private Button buttonOK;
        private GroupBox groupBoxFileType;
        private CheckBox checkBoxFileTypeCss;
        private CheckBox checkBoxFileTypeJs;
        private CheckBox checkBoxFileTypeJsp;
        private CheckBox checkBoxFileTypePhp;
        private CheckBox checkBoxFileTypeAsp;
        private CheckBox checkBoxFileTypeHtm;
        private CheckBox checkBoxFileTypeAsa;
        private CheckBox checkBoxFileTypeTxt;
        private CheckBox checkBoxFileTypeAll;
        private TextBox textBoxFileTypeText;
        private CheckBox checkBoxFileTypeByUser;
        private CheckBox checkBoxFileTypeUpperAll;
        private LinkLabel linkLabelHelp;
        private LinkLabel linkLabelAbout;
        private Panel panelAbout;
        private LinkLabel linkLabelRegExWarning;
        private LinkLabel linkLabelFileTypeAllWarning;
        private Label labelFileTypeByUserMsg;

        internal System.ComponentModel.BackgroundWorker backgroundWorkerReplace;
        private Label labelStateTag;
        private Label labelStatMsg;
        private Button buttonCancel;
        private CheckBox checkBoxOtherLowerUpper;
        private CheckBox checkBoxOtherBak;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(FormReplaceAllMain));
            this.radioButtonModeAddbottom = new System.Windows.Forms.RadioButton();
            this.radioButtonModeAddhead = new System.Windows.Forms.RadioButton();
            this.radioButtonModeReplace = new System.Windows.Forms.RadioButton();
            this.groupBoxMode = new System.Windows.Forms.GroupBox();
            this.linkLabelRegExWarning = new System.Windows.Forms.LinkLabel();
            this.checkBoxOtherAllDirectories = new System.Windows.Forms.CheckBox();
            this.checkBoxOtherRegEx = new System.Windows.Forms.CheckBox();
            this.groupBoxAim = new System.Windows.Forms.GroupBox();
            this.buttonAimPath = new System.Windows.Forms.Button();
            this.textBoxAimPath = new System.Windows.Forms.TextBox();
            this.folderBrowserDialogAim = new System.Windows.Forms.FolderBrowserDialog();
            this.groupBoxLookup = new System.Windows.Forms.GroupBox();
            this.textBoxLookup = new System.Windows.Forms.TextBox();
            this.groupBoxReplace = new System.Windows.Forms.GroupBox();
            this.textBoxReplace = new System.Windows.Forms.TextBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.groupBoxFileType = new System.Windows.Forms.GroupBox();
            this.labelFileTypeByUserMsg = new System.Windows.Forms.Label();
            this.linkLabelFileTypeAllWarning = new System.Windows.Forms.LinkLabel();
            this.checkBoxFileTypeAll = new System.Windows.Forms.CheckBox();
            this.textBoxFileTypeText = new System.Windows.Forms.TextBox();
            this.checkBoxFileTypeByUser = new System.Windows.Forms.CheckBox();
            this.checkBoxFileTypeUpperAll = new System.Windows.Forms.CheckBox();
            this.checkBoxFileTypeAsa = new System.Windows.Forms.CheckBox();
            this.checkBoxFileTypeTxt = new System.Windows.Forms.CheckBox();
            this.checkBoxFileTypeCss = new System.Windows.Forms.CheckBox();
            this.checkBoxFileTypeJs = new System.Windows.Forms.CheckBox();
            this.checkBoxFileTypeJsp = new System.Windows.Forms.CheckBox();
            this.checkBoxFileTypePhp = new System.Windows.Forms.CheckBox();
            this.checkBoxFileTypeAsp = new System.Windows.Forms.CheckBox();
            this.checkBoxFileTypeHtm = new System.Windows.Forms.CheckBox();
            this.linkLabelHelp = new System.Windows.Forms.LinkLabel();
            this.linkLabelAbout = new System.Windows.Forms.LinkLabel();
            this.panelAbout = new System.Windows.Forms.Panel();
            this.backgroundWorkerReplace = new System.ComponentModel.BackgroundWorker();
            this.labelStateTag = new System.Windows.Forms.Label();
            this.labelStatMsg = new System.Windows.Forms.Label();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.checkBoxOtherLowerUpper = new System.Windows.Forms.CheckBox();
            this.checkBoxOtherBak = new System.Windows.Forms.CheckBox();
            this.groupBoxMode.SuspendLayout();
            this.groupBoxAim.SuspendLayout();
            this.groupBoxLookup.SuspendLayout();
            this.groupBoxReplace.SuspendLayout();
            this.groupBoxFileType.SuspendLayout();
            this.panelAbout.SuspendLayout();
            this.SuspendLayout();
            // 
            // radioButtonModeAddbottom
            // 
            this.radioButtonModeAddbottom.AutoSize = true;
            this.radioButtonModeAddbottom.Location = new System.Drawing.Point(224, 14);
            this.radioButtonModeAddbottom.Name = "radioButtonModeAddbottom";
            this.radioButtonModeAddbottom.Size = new System.Drawing.Size(107, 16);
            this.radioButtonModeAddbottom.TabIndex = 0;
            this.radioButtonModeAddbottom.Text = "添加到文件尾部";
            this.radioButtonModeAddbottom.UseVisualStyleBackColor = true;
            this.radioButtonModeAddbottom.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // radioButtonModeAddhead
            // 
            this.radioButtonModeAddhead.AutoSize = true;
            this.radioButtonModeAddhead.Location = new System.Drawing.Point(112, 14);
            this.radioButtonModeAddhead.Name = "radioButtonModeAddhead";
            this.radioButtonModeAddhead.Size = new System.Drawing.Size(107, 16);
            this.radioButtonModeAddhead.TabIndex = 1;
            this.radioButtonModeAddhead.Text = "添加到文件头部";
            this.radioButtonModeAddhead.UseVisualStyleBackColor = true;
            this.radioButtonModeAddhead.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // radioButtonModeReplace
            // 
            this.radioButtonModeReplace.AutoSize = true;
            this.radioButtonModeReplace.Checked = true;
            this.radioButtonModeReplace.Location = new System.Drawing.Point(12, 14);
            this.radioButtonModeReplace.Name = "radioButtonModeReplace";
            this.radioButtonModeReplace.Size = new System.Drawing.Size(95, 16);
            this.radioButtonModeReplace.TabIndex = 2;
            this.radioButtonModeReplace.TabStop = true;
            this.radioButtonModeReplace.Text = "替换文件内容";
            this.radioButtonModeReplace.UseVisualStyleBackColor = true;
            this.radioButtonModeReplace.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // groupBoxMode
            // 
            this.groupBoxMode.Controls.Add(this.checkBoxOtherBak);
            this.groupBoxMode.Controls.Add(this.linkLabelRegExWarning);
            this.groupBoxMode.Controls.Add(this.radioButtonModeAddhead);
            this.groupBoxMode.Controls.Add(this.checkBoxOtherLowerUpper);
            this.groupBoxMode.Controls.Add(this.checkBoxOtherRegEx);
            this.groupBoxMode.Controls.Add(this.radioButtonModeReplace);
            this.groupBoxMode.Controls.Add(this.radioButtonModeAddbottom);
            this.groupBoxMode.Location = new System.Drawing.Point(11, 63);
            this.groupBoxMode.Name = "groupBoxMode";
            this.groupBoxMode.Size = new System.Drawing.Size(342, 60);
            this.groupBoxMode.TabIndex = 3;
            this.groupBoxMode.TabStop = false;
            this.groupBoxMode.Text = "替换模式及选项";
            // 
            // linkLabelRegExWarning
            // 
            this.linkLabelRegExWarning.ActiveLinkColor = System.Drawing.SystemColors.ControlDark;
            this.linkLabelRegExWarning.AutoSize = true;
            this.linkLabelRegExWarning.Font = new System.Drawing.Font("宋体", 8F);
            this.linkLabelRegExWarning.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLabelRegExWarning.LinkColor = System.Drawing.Color.Blue;
            this.linkLabelRegExWarning.Location = new System.Drawing.Point(114, 39);
            this.linkLabelRegExWarning.Name = "linkLabelRegExWarning";
            this.linkLabelRegExWarning.Size = new System.Drawing.Size(33, 11);
            this.linkLabelRegExWarning.TabIndex = 3;
            this.linkLabelRegExWarning.TabStop = true;
            this.linkLabelRegExWarning.Text = "注意!";
            this.linkLabelRegExWarning.Visible = false;
            this.linkLabelRegExWarning.VisitedLinkColor = System.Drawing.SystemColors.ControlText;
            this.linkLabelRegExWarning.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelRegExWarning_LinkClicked);
            // 
            // checkBoxOtherAllDirectories
            // 
            this.checkBoxOtherAllDirectories.AutoSize = true;
            this.checkBoxOtherAllDirectories.Checked = true;
            this.checkBoxOtherAllDirectories.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxOtherAllDirectories.Location = new System.Drawing.Point(271, 19);
            this.checkBoxOtherAllDirectories.Name = "checkBoxOtherAllDirectories";
            this.checkBoxOtherAllDirectories.Size = new System.Drawing.Size(60, 16);
            this.checkBoxOtherAllDirectories.TabIndex = 2;
            this.checkBoxOtherAllDirectories.Text = "子目录";
            this.checkBoxOtherAllDirectories.UseVisualStyleBackColor = true;
            // 
            // checkBoxOtherRegEx
            // 
            this.checkBoxOtherRegEx.AutoSize = true;
            this.checkBoxOtherRegEx.Location = new System.Drawing.Point(12, 36);
            this.checkBoxOtherRegEx.Name = "checkBoxOtherRegEx";
            this.checkBoxOtherRegEx.Size = new System.Drawing.Size(108, 16);
            this.checkBoxOtherRegEx.TabIndex = 0;
            this.checkBoxOtherRegEx.Text = "使用正则表达式";
            this.checkBoxOtherRegEx.UseVisualStyleBackColor = true;
            this.checkBoxOtherRegEx.CheckedChanged += new System.EventHandler(this.checkBoxOtherRegEx_CheckedChanged);
            // 
            // groupBoxAim
            // 
            this.groupBoxAim.Controls.Add(this.buttonAimPath);
            this.groupBoxAim.Controls.Add(this.checkBoxOtherAllDirectories);
            this.groupBoxAim.Controls.Add(this.textBoxAimPath);
            this.groupBoxAim.Location = new System.Drawing.Point(11, 11);
            this.groupBoxAim.Name = "groupBoxAim";
            this.groupBoxAim.Size = new System.Drawing.Size(342, 46);
            this.groupBoxAim.TabIndex = 4;
            this.groupBoxAim.TabStop = false;
            this.groupBoxAim.Text = "目标文件夹";
            // 
            // buttonAimPath
            // 
            this.buttonAimPath.Location = new System.Drawing.Point(215, 15);
            this.buttonAimPath.Name = "buttonAimPath";
            this.buttonAimPath.Size = new System.Drawing.Size(48, 23);
            this.buttonAimPath.TabIndex = 1;
            this.buttonAimPath.Text = "浏览";
            this.buttonAimPath.UseVisualStyleBackColor = true;
            this.buttonAimPath.Click += new System.EventHandler(this.buttonAimPath_Click);
            // 
            // textBoxAimPath
            // 
            this.textBoxAimPath.Location = new System.Drawing.Point(13, 16);
            this.textBoxAimPath.Name = "textBoxAimPath";
            this.textBoxAimPath.ReadOnly = true;
            this.textBoxAimPath.Size = new System.Drawing.Size(196, 21);
            this.textBoxAimPath.TabIndex = 0;
            // 
            // folderBrowserDialogAim
            // 
            this.folderBrowserDialogAim.Description = "请选择要执行批量替换的文件所在文件夹";
            this.folderBrowserDialogAim.ShowNewFolderButton = false;
            // 
            // groupBoxLookup
            // 
            this.groupBoxLookup.Controls.Add(this.textBoxLookup);
            this.groupBoxLookup.Location = new System.Drawing.Point(11, 129);
            this.groupBoxLookup.Name = "groupBoxLookup";
            this.groupBoxLookup.Size = new System.Drawing.Size(342, 117);
            this.groupBoxLookup.TabIndex = 6;
            this.groupBoxLookup.TabStop = false;
            this.groupBoxLookup.Text = "查找内容";
            // 
            // textBoxLookup
            // 
            this.textBoxLookup.Location = new System.Drawing.Point(7, 13);
            this.textBoxLookup.Multiline = true;
            this.textBoxLookup.Name = "textBoxLookup";
            this.textBoxLookup.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxLookup.Size = new System.Drawing.Size(329, 98);
            this.textBoxLookup.TabIndex = 0;
            this.textBoxLookup.WordWrap = false;
            this.textBoxLookup.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // groupBoxReplace
            // 
            this.groupBoxReplace.Controls.Add(this.textBoxReplace);
            this.groupBoxReplace.Location = new System.Drawing.Point(11, 252);
            this.groupBoxReplace.Name = "groupBoxReplace";
            this.groupBoxReplace.Size = new System.Drawing.Size(342, 117);
            this.groupBoxReplace.TabIndex = 7;
            this.groupBoxReplace.TabStop = false;
            this.groupBoxReplace.Text = "替换内容";
            // 
            // textBoxReplace
            // 
            this.textBoxReplace.Location = new System.Drawing.Point(7, 13);
            this.textBoxReplace.Multiline = true;
            this.textBoxReplace.Name = "textBoxReplace";
            this.textBoxReplace.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxReplace.Size = new System.Drawing.Size(329, 98);
            this.textBoxReplace.TabIndex = 1;
            this.textBoxReplace.WordWrap = false;
            this.textBoxReplace.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // buttonOK
            // 
            this.buttonOK.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonOK.Location = new System.Drawing.Point(365, 257);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(129, 35);
            this.buttonOK.TabIndex = 8;
            this.buttonOK.Text = "执  行";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // groupBoxFileType
            // 
            this.groupBoxFileType.Controls.Add(this.labelFileTypeByUserMsg);
            this.groupBoxFileType.Controls.Add(this.linkLabelFileTypeAllWarning);
            this.groupBoxFileType.Controls.Add(this.checkBoxFileTypeAll);
            this.groupBoxFileType.Controls.Add(this.textBoxFileTypeText);
            this.groupBoxFileType.Controls.Add(this.checkBoxFileTypeByUser);
            this.groupBoxFileType.Controls.Add(this.checkBoxFileTypeUpperAll);
            this.groupBoxFileType.Controls.Add(this.checkBoxFileTypeAsa);
            this.groupBoxFileType.Controls.Add(this.checkBoxFileTypeTxt);
            this.groupBoxFileType.Controls.Add(this.checkBoxFileTypeCss);
            this.groupBoxFileType.Controls.Add(this.checkBoxFileTypeJs);
            this.groupBoxFileType.Controls.Add(this.checkBoxFileTypeJsp);
            this.groupBoxFileType.Controls.Add(this.checkBoxFileTypePhp);
            this.groupBoxFileType.Controls.Add(this.checkBoxFileTypeAsp);
            this.groupBoxFileType.Controls.Add(this.checkBoxFileTypeHtm);
            this.groupBoxFileType.Location = new System.Drawing.Point(359, 11);
            this.groupBoxFileType.Name = "groupBoxFileType";
            this.groupBoxFileType.Size = new System.Drawing.Size(140, 235);
            this.groupBoxFileType.TabIndex = 10;
            this.groupBoxFileType.TabStop = false;
            this.groupBoxFileType.Text = "目标文件类型";
            // 
            // labelFileTypeByUserMsg
            // 
            this.labelFileTypeByUserMsg.AutoSize = true;
            this.labelFileTypeByUserMsg.Location = new System.Drawing.Point(9, 214);
            this.labelFileTypeByUserMsg.Name = "labelFileTypeByUserMsg";
            this.labelFileTypeByUserMsg.Size = new System.Drawing.Size(107, 12);
            this.labelFileTypeByUserMsg.TabIndex = 15;
            this.labelFileTypeByUserMsg.Text = "如： *.htm;*.ini;";
            this.labelFileTypeByUserMsg.Visible = false;
            // 
            // linkLabelFileTypeAllWarning
            // 
            this.linkLabelFileTypeAllWarning.ActiveLinkColor = System.Drawing.SystemColors.ControlDark;
            this.linkLabelFileTypeAllWarning.AutoSize = true;
            this.linkLabelFileTypeAllWarning.Font = new System.Drawing.Font("宋体", 8F);
            this.linkLabelFileTypeAllWarning.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLabelFileTypeAllWarning.LinkColor = System.Drawing.Color.Blue;
            this.linkLabelFileTypeAllWarning.Location = new System.Drawing.Point(105, 216);
            this.linkLabelFileTypeAllWarning.Name = "linkLabelFileTypeAllWarning";
            this.linkLabelFileTypeAllWarning.Size = new System.Drawing.Size(33, 11);
            this.linkLabelFileTypeAllWarning.TabIndex = 14;
            this.linkLabelFileTypeAllWarning.TabStop = true;
            this.linkLabelFileTypeAllWarning.Text = "注意!";
            this.linkLabelFileTypeAllWarning.Visible = false;
            this.linkLabelFileTypeAllWarning.VisitedLinkColor = System.Drawing.SystemColors.ControlText;
            this.linkLabelFileTypeAllWarning.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelFileTypeAllWarning_LinkClicked);
            // 
            // checkBoxFileTypeAll
            // 
            this.checkBoxFileTypeAll.AutoSize = true;
            this.checkBoxFileTypeAll.Location = new System.Drawing.Point(9, 213);
            this.checkBoxFileTypeAll.Name = "checkBoxFileTypeAll";
            this.checkBoxFileTypeAll.Size = new System.Drawing.Size(102, 16);
            this.checkBoxFileTypeAll.TabIndex = 13;
            this.checkBoxFileTypeAll.Text = "任何文件(*.*)";
            this.checkBoxFileTypeAll.UseVisualStyleBackColor = true;
            this.checkBoxFileTypeAll.CheckedChanged += new System.EventHandler(this.checkBoxFileTypeAll_CheckedChanged);
            // 
            // textBoxFileTypeText
            // 
            this.textBoxFileTypeText.Location = new System.Drawing.Point(9, 185);
            this.textBoxFileTypeText.MaxLength = 70;
            this.textBoxFileTypeText.Name = "textBoxFileTypeText";
            this.textBoxFileTypeText.ReadOnly = true;
            this.textBoxFileTypeText.Size = new System.Drawing.Size(120, 21);
            this.textBoxFileTypeText.TabIndex = 12;
            this.textBoxFileTypeText.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // checkBoxFileTypeByUser
            // 
            this.checkBoxFileTypeByUser.AutoSize = true;
            this.checkBoxFileTypeByUser.Location = new System.Drawing.Point(9, 162);
            this.checkBoxFileTypeByUser.Name = "checkBoxFileTypeByUser";
            this.checkBoxFileTypeByUser.Size = new System.Drawing.Size(120, 16);
            this.checkBoxFileTypeByUser.TabIndex = 11;
            this.checkBoxFileTypeByUser.Text = "自定义文件类型：";
            this.checkBoxFileTypeByUser.UseVisualStyleBackColor = true;
            this.checkBoxFileTypeByUser.CheckedChanged += new System.EventHandler(this.checkBoxFileTypeByUser_CheckedChanged);
            // 
            // checkBoxFileTypeUpperAll
            // 
            this.checkBoxFileTypeUpperAll.AutoSize = true;
            this.checkBoxFileTypeUpperAll.Location = new System.Drawing.Point(9, 138);
            this.checkBoxFileTypeUpperAll.Name = "checkBoxFileTypeUpperAll";
            this.checkBoxFileTypeUpperAll.Size = new System.Drawing.Size(114, 16);
            this.checkBoxFileTypeUpperAll.TabIndex = 10;
            this.checkBoxFileTypeUpperAll.Text = "以上全选/全不选";
            this.checkBoxFileTypeUpperAll.UseVisualStyleBackColor = true;
            this.checkBoxFileTypeUpperAll.CheckedChanged += new System.EventHandler(this.checkBoxFileTypeUpperAll_CheckedChanged);
            // 
            // checkBoxFileTypeAsa
            // 
            this.checkBoxFileTypeAsa.AutoSize = true;
            this.checkBoxFileTypeAsa.Location = new System.Drawing.Point(70, 114);
            this.checkBoxFileTypeAsa.Name = "checkBoxFileTypeAsa";
            this.checkBoxFileTypeAsa.Size = new System.Drawing.Size(54, 16);
            this.checkBoxFileTypeAsa.TabIndex = 9;
            this.checkBoxFileTypeAsa.Tag = "*.asa";
            this.checkBoxFileTypeAsa.Text = "*.asa";
            this.checkBoxFileTypeAsa.UseVisualStyleBackColor = true;
            this.checkBoxFileTypeAsa.CheckedChanged += new System.EventHandler(this.checkBoxFileType_CheckedChanged);
            // 
            // checkBoxFileTypeTxt
            // 
            this.checkBoxFileTypeTxt.AutoSize = true;
            this.checkBoxFileTypeTxt.Location = new System.Drawing.Point(9, 114);
            this.checkBoxFileTypeTxt.Name = "checkBoxFileTypeTxt";
            this.checkBoxFileTypeTxt.Size = new System.Drawing.Size(54, 16);
            this.checkBoxFileTypeTxt.TabIndex = 8;
            this.checkBoxFileTypeTxt.Tag = "*.txt";
            this.checkBoxFileTypeTxt.Text = "*.txt";
            this.checkBoxFileTypeTxt.UseVisualStyleBackColor = true;
            this.checkBoxFileTypeTxt.CheckedChanged += new System.EventHandler(this.checkBoxFileType_CheckedChanged);
            // 
            // checkBoxFileTypeCss
            // 
            this.checkBoxFileTypeCss.AutoSize = true;
            this.checkBoxFileTypeCss.Location = new System.Drawing.Point(70, 90);
            this.checkBoxFileTypeCss.Name = "checkBoxFileTypeCss";
            this.checkBoxFileTypeCss.Size = new System.Drawing.Size(54, 16);
            this.checkBoxFileTypeCss.TabIndex = 7;
            this.checkBoxFileTypeCss.Tag = "*.css";
            this.checkBoxFileTypeCss.Text = "*.css";
            this.checkBoxFileTypeCss.UseVisualStyleBackColor = true;
            this.checkBoxFileTypeCss.CheckedChanged += new System.EventHandler(this.checkBoxFileType_CheckedChanged);
            // 
            // checkBoxFileTypeJs
            // 
            this.checkBoxFileTypeJs.AutoSize = true;
            this.checkBoxFileTypeJs.Location = new System.Drawing.Point(9, 90);
            this.checkBoxFileTypeJs.Name = "checkBoxFileTypeJs";
            this.checkBoxFileTypeJs.Size = new System.Drawing.Size(48, 16);
            this.checkBoxFileTypeJs.TabIndex = 6;
            this.checkBoxFileTypeJs.Tag = "*.js";
            this.checkBoxFileTypeJs.Text = "*.js";
            this.checkBoxFileTypeJs.UseVisualStyleBackColor = true;
            this.checkBoxFileTypeJs.CheckedChanged += new System.EventHandler(this.checkBoxFileType_CheckedChanged);
            // 
            // checkBoxFileTypeJsp
            // 
            this.checkBoxFileTypeJsp.AutoSize = true;
            this.checkBoxFileTypeJsp.Location = new System.Drawing.Point(70, 66);
            this.checkBoxFileTypeJsp.Name = "checkBoxFileTypeJsp";
            this.checkBoxFileTypeJsp.Size = new System.Drawing.Size(54, 16);
            this.checkBoxFileTypeJsp.TabIndex = 5;
            this.checkBoxFileTypeJsp.Tag = "*.jsp";
            this.checkBoxFileTypeJsp.Text = "*.jsp";
            this.checkBoxFileTypeJsp.UseVisualStyleBackColor = true;
            this.checkBoxFileTypeJsp.CheckedChanged += new System.EventHandler(this.checkBoxFileType_CheckedChanged);
            // 
            // checkBoxFileTypePhp
            // 
            this.checkBoxFileTypePhp.AutoSize = true;
            this.checkBoxFileTypePhp.Location = new System.Drawing.Point(9, 66);
            this.checkBoxFileTypePhp.Name = "checkBoxFileTypePhp";
            this.checkBoxFileTypePhp.Size = new System.Drawing.Size(54, 16);
            this.checkBoxFileTypePhp.TabIndex = 4;
            this.checkBoxFileTypePhp.Tag = "*.php";
            this.checkBoxFileTypePhp.Text = "*.php";
            this.checkBoxFileTypePhp.UseVisualStyleBackColor = true;
            this.checkBoxFileTypePhp.CheckedChanged += new System.EventHandler(this.checkBoxFileType_CheckedChanged);
            // 
            // checkBoxFileTypeAsp
            // 
            this.checkBoxFileTypeAsp.AutoSize = true;
            this.checkBoxFileTypeAsp.Location = new System.Drawing.Point(9, 42);
            this.checkBoxFileTypeAsp.Name = "checkBoxFileTypeAsp";
            this.checkBoxFileTypeAsp.Size = new System.Drawing.Size(96, 16);
            this.checkBoxFileTypeAsp.TabIndex = 2;
            this.checkBoxFileTypeAsp.Tag = "*.asp";
            this.checkBoxFileTypeAsp.Text = "*.asp/*.aspx";
            this.checkBoxFileTypeAsp.UseVisualStyleBackColor = true;
            this.checkBoxFileTypeAsp.CheckedChanged += new System.EventHandler(this.checkBoxFileType_CheckedChanged);
            // 
            // checkBoxFileTypeHtm
            // 
            this.checkBoxFileTypeHtm.AutoSize = true;
            this.checkBoxFileTypeHtm.Location = new System.Drawing.Point(9, 18);
            this.checkBoxFileTypeHtm.Name = "checkBoxFileTypeHtm";
            this.checkBoxFileTypeHtm.Size = new System.Drawing.Size(96, 16);
            this.checkBoxFileTypeHtm.TabIndex = 0;
            this.checkBoxFileTypeHtm.Tag = "*.htm";
            this.checkBoxFileTypeHtm.Text = "*.htm/*.html";
            this.checkBoxFileTypeHtm.UseVisualStyleBackColor = true;
            this.checkBoxFileTypeHtm.CheckedChanged += new System.EventHandler(this.checkBoxFileType_CheckedChanged);
            // 
            // linkLabelHelp
            // 
            this.linkLabelHelp.AutoSize = true;
            this.linkLabelHelp.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.linkLabelHelp.Location = new System.Drawing.Point(11, 8);
            this.linkLabelHelp.Name = "linkLabelHelp";
            this.linkLabelHelp.Size = new System.Drawing.Size(89, 12);
            this.linkLabelHelp.TabIndex = 11;
            this.linkLabelHelp.TabStop = true;
            this.linkLabelHelp.Text = "常见问题和帮助";
            this.linkLabelHelp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelHelp_LinkClicked);
            // 
            // linkLabelAbout
            // 
            this.linkLabelAbout.AutoSize = true;
            this.linkLabelAbout.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.linkLabelAbout.Location = new System.Drawing.Point(23, 30);
            this.linkLabelAbout.Name = "linkLabelAbout";
            this.linkLabelAbout.Size = new System.Drawing.Size(65, 12);
            this.linkLabelAbout.TabIndex = 12;
            this.linkLabelAbout.TabStop = true;
            this.linkLabelAbout.Text = "关于本工具";
            this.linkLabelAbout.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelAbout_LinkClicked);
            // 
            // panelAbout
            // 
            this.panelAbout.Controls.Add(this.linkLabelHelp);
            this.panelAbout.Controls.Add(this.linkLabelAbout);
            this.panelAbout.Location = new System.Drawing.Point(372, 342);
            this.panelAbout.Name = "panelAbout";
            this.panelAbout.Size = new System.Drawing.Size(111, 48);
            this.panelAbout.TabIndex = 13;
            // 
            // backgroundWorkerReplace
            // 
            this.backgroundWorkerReplace.WorkerReportsProgress = true;
            this.backgroundWorkerReplace.WorkerSupportsCancellation = true;
            // 
            // labelStateTag
            // 
            this.labelStateTag.AutoSize = true;
            this.labelStateTag.Location = new System.Drawing.Point(12, 380);
            this.labelStateTag.Name = "labelStateTag";
            this.labelStateTag.Size = new System.Drawing.Size(41, 12);
            this.labelStateTag.TabIndex = 14;
            this.labelStateTag.Text = "状态：";
            // 
            // labelStatMsg
            // 
            this.labelStatMsg.AutoSize = true;
            this.labelStatMsg.Location = new System.Drawing.Point(59, 380);
            this.labelStatMsg.Name = "labelStatMsg";
            this.labelStatMsg.Size = new System.Drawing.Size(29, 12);
            this.labelStatMsg.TabIndex = 15;
            this.labelStatMsg.Text = "待命";
            // 
            // buttonCancel
            // 
            this.buttonCancel.Enabled = false;
            this.buttonCancel.Font = new System.Drawing.Font("宋体", 10F);
            this.buttonCancel.Location = new System.Drawing.Point(365, 300);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(129, 35);
            this.buttonCancel.TabIndex = 16;
            this.buttonCancel.Text = "中止操作";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // checkBoxOtherLowerUpper
            // 
            this.checkBoxOtherLowerUpper.AutoSize = true;
            this.checkBoxOtherLowerUpper.Location = new System.Drawing.Point(150, 36);
            this.checkBoxOtherLowerUpper.Name = "checkBoxOtherLowerUpper";
            this.checkBoxOtherLowerUpper.Size = new System.Drawing.Size(84, 16);
            this.checkBoxOtherLowerUpper.TabIndex = 1;
            this.checkBoxOtherLowerUpper.Text = "忽略大小写";
            this.checkBoxOtherLowerUpper.UseVisualStyleBackColor = true;
            // 
            // checkBoxOtherBak
            // 
            this.checkBoxOtherBak.AutoSize = true;
            this.checkBoxOtherBak.Location = new System.Drawing.Point(235, 36);
            this.checkBoxOtherBak.Name = "checkBoxOtherBak";
            this.checkBoxOtherBak.Size = new System.Drawing.Size(96, 16);
            this.checkBoxOtherBak.TabIndex = 4;
            this.checkBoxOtherBak.Text = "备份修改文件";
            this.checkBoxOtherBak.UseVisualStyleBackColor = true;
            // 
            // FormReplaceAllMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(510, 405);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.labelStatMsg);
            this.Controls.Add(this.labelStateTag);
            this.Controls.Add(this.panelAbout);
            this.Controls.Add(this.groupBoxFileType);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.groupBoxReplace);
            this.Controls.Add(this.groupBoxLookup);
            this.Controls.Add(this.groupBoxAim);
            this.Controls.Add(this.groupBoxMode);
            this.Icon = ((System.Drawing.Icon)(componentResourceManager.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(518, 408);
            this.Name = "FormReplaceAllMain";
            this.Text = "文本文件批量替换";
            this.groupBoxMode.ResumeLayout(false);
            this.groupBoxMode.PerformLayout();
            this.groupBoxAim.ResumeLayout(false);
            this.groupBoxAim.PerformLayout();
            this.groupBoxLookup.ResumeLayout(false);
            this.groupBoxLookup.PerformLayout();
            this.groupBoxReplace.ResumeLayout(false);
            this.groupBoxReplace.PerformLayout();
            this.groupBoxFileType.ResumeLayout(false);
            this.groupBoxFileType.PerformLayout();
            this.panelAbout.ResumeLayout(false);
            this.panelAbout.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
