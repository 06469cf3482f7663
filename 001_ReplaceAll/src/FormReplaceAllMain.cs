/*
 * Drives a batch text edit over a folder tree. The form's handlers keep a validity flag in the Tag
 * of four text boxes and enable the run button only when every box the chosen mode needs is marked
 * true. Clicking it copies every setting into one ExeCute and starts the background worker. Its
 * DoWork walks the directories, filters files by the semicolon-separated patterns, and rewrites
 * each file whose content the chosen mode changes. Progress and completion events update the
 * status label and restore the buttons. The file-type check boxes build the pattern text by
 * appending or removing their Tag plus a semicolon, and buttonOK_Click relies on that trailing
 * semicolon.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace ReplaceAll
{
    public partial class FormReplaceAllMain : Form
    {
        /// <summary>
        /// Title of the replace group box, which radioButton_CheckedChanged switches between the
        /// replace caption and the add caption depending on the mode.
        /// </summary>
        private String BoxReplaceName = "替换内容";

        public FormReplaceAllMain()
        {
            InitializeComponent();
            // The worker's event handlers are attached here; InitializeComponent only sets its
            // progress and cancellation flags.
            InitializeBackgroundWorker();

            // Starts in the disabled "set parameters first" state, using the same smaller font
            // that CheckbuttonOK uses for that state.
            buttonOK.Font = new Font("宋体", 9, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            buttonOK.Text = "请先设置正确的参数";
            buttonOK.Enabled = false;

            // Each Tag is a validity flag that CheckbuttonOK unboxes as bool, so all four must
            // hold a bool before any text change triggers that check. Starting at false means
            // nothing counts as valid until text is entered.
            textBoxAimPath.Tag = false;
            textBoxLookup.Tag = false;
            textBoxReplace.Tag = false;
            textBoxFileTypeText.Tag = false;

            // InitializeComponent wires the lookup, replace and file-type boxes to
            // textBox_TextChanged. The read-only path box, which only buttonAimPath_Click fills,
            // is attached here.
            textBoxAimPath.TextChanged += new System.EventHandler(textBox_TextChanged);
        }

        private void InitializeBackgroundWorker()
        {
            //Attach event handlers
            this.backgroundWorkerReplace.DoWork += new DoWorkEventHandler(backgroundWorkerReplace_DoWork);
            this.backgroundWorkerReplace.ProgressChanged += new ProgressChangedEventHandler(backgroundWorkerReplace_ProgressChanged);
            this.backgroundWorkerReplace.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundWorkerReplace_RunWorkerCompleted);
        }

        //Update progress bar
        private void backgroundWorkerReplace_ProgressChanged(object sender,ProgressChangedEventArgs e)
        {
            // DoWork passes its running count of changed files as the progress value, so this
            // shows a file count rather than a percentage.
            this.labelStatMsg.Text = String.Format("正在执行操作。已经处理{0}个文件" ,e.ProgressPercentage.ToString() );
        }

        //After operation , show outcome.
        private void backgroundWorkerReplace_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // First, handle the case where an exception was thrown.
            if (e.Error != null)
            {
                // Any exception DoWork threw arrives here in e.Error, for example from an invalid
                // regex pattern or a directory that cannot be listed. All three branches restore
                // the same button state so another run can start.
                this.buttonOK.Text = "执  行";
                this.buttonOK.Enabled = true;
                this.buttonCancel.Enabled = false;
                this.labelStatMsg.Text = "程序执行过程中发生错误！";
                MessageBox.Show(String.Format("程序执行过程中发生错误。\n\n错误消息：\n{0}\n\n如果你不能理解本消息的含义，请将本消息提交给程序开发者。", e.Error.Message), "错误");
            }
            else if (e.Cancelled)
            {
                this.buttonOK.Text = "执  行";
                this.buttonOK.Enabled = true;
                this.buttonCancel.Enabled = false;
                this.labelStatMsg.Text = "正在执行的操作被用户中断";
                MessageBox.Show("操作已经被取消！", "提示");
            }
            else
            {
                this.buttonOK.Text = "执  行";
                this.buttonOK.Enabled = true;
                this.buttonCancel.Enabled = false;
                this.labelStatMsg.Text = "指定的操作已经执行完毕！";
                MessageBox.Show("所有文件已经处理完毕！", "恭喜");
            }
        }

        //Begin operation
        private void backgroundWorkerReplace_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread and reads no control; every setting comes from the ExeCute
            // built in buttonOK_Click.
            BackgroundWorker worker = sender as BackgroundWorker;

            // Counts only files whose content actually changed; this count is what ReportProgress
            // sends.
            int i = 0;

            //Create Execute class instance and set value
            ExeCute p = (ExeCute)e.Argument;

            //Create a list which element is DirectoryInfo, using for employ all directories
            List<DirectoryInfo> strList = new List<DirectoryInfo>();
            
            //Add the root directory to the circulated list
            strList.Add(new DirectoryInfo(p.Rootpath));

            //Circulate all directories
            for (int k = 0; k < strList.Count; k++)
            {
                //Circulate all specified file types in each directory 
                foreach (String str in p.FileTypeArray)
                {
                // The loop over strList also visits directories appended to it during the loop,
                // which gives a breadth-first walk. For a root with subfolders A and B, where A
                // holds A1, the order is root, A, B, A1. GetFiles applies one pattern at a time,
                // so a file matched by two patterns is processed once for each. Under the .NET
                // rule for three-letter extensions, *.htm also matches .html files.
                FileInfo[] pFile = strList[k].GetFiles(str);
                    for (int i1 = 0; i1 < pFile.Length; i1++)
                    {
                        // A cancel stops the run between files, so no file is left half written.
                        if (worker.CancellationPending)
                        {
                            e.Cancel = true;
                            return;
                        }

                        //Initialization  
                        String strFilepath = pFile[i1].FullName;        //Target file path,absolute directory.
                        DoTxtFile p2=new DoTxtFile(strFilepath);    //Create instance of target file.

                        //Make a bak file if you want
                        if (p.UseBak)
                        {
                            p2.CopyBak();  
                        }
                        else
                        {
                            // Without the backup option, CopyBak is still called when
                            // GetEncodingOfFileTest throws ArgumentException. Any other exception
                            // from it ends the run through e.Error.
                            try
                            {
                                p2.GetEncodingOfFileTest();
                            }
                            catch(ArgumentException)
                            {
                                p2.CopyBak();
                            }
                        }

                        String strRead = p2.Readtxt();
                        String strDone;

                        // Head is tested first, then bottom, and with neither the text is
                        // replaced. The add modes ignore the lookup text, matching the lookup box
                        // being disabled in those modes.
                        if (p.ReplaceModeAddhead)
                        {
                            //If the mode is addhead
                            strDone = p.ReplaceStr + strRead;
                        }
                        else if (p.ReplaceModeAddbottom)
                        {
                            //If the mode is addbottom
                            strDone = strRead + p.ReplaceStr;
                        }
                        else
                        {
                            //If this job is replace content
                            if (p.UseRegEx)
                            {
                                //If user want to use the regx mode
                                if (!p.UseLowerUpper)
                                {
                                    // Regex mode treats the lookup text as a pattern and the
                                    // replacement as a substitution string, so $1 or ${name} in it
                                    // refer to captured groups.
                                    strDone = Regex.Replace(strRead, p.LookupStr, p.ReplaceStr);
                                }
                                else
                                {
                                    strDone = Regex.Replace(strRead, p.LookupStr, p.ReplaceStr, RegexOptions.IgnoreCase);
                                }
                            }
                            else
                            {
                                if (!p.UseLowerUpper)
                                {
                                    // String.Replace replaces every non-overlapping occurrence
                                    // from left to right: replacing "aa" with "b" in "aaa" gives
                                    // "ba".
                                    strDone = strRead.Replace(p.LookupStr, p.ReplaceStr);
                                }
                                else
                                {
                                    // Regex.Escape makes the lookup text match literally while
                                    // still ignoring case, and doubling each "$" keeps the
                                    // replacement literal too, as in the String.Replace branch above.
                                    strDone = Regex.Replace(strRead, Regex.Escape(p.LookupStr), p.ReplaceStr.Replace("$", "$$"), RegexOptions.IgnoreCase);
                                }
                            }

                        }
 
                        // Unchanged files are neither rewritten nor counted, so a replace that
                        // finds no match leaves the file untouched. The add modes always change
                        // the text, because CheckbuttonOK requires non-empty added text in those
                        // modes.
                        if (strRead != strDone)
                        {
                            p2.Writetxt(strDone); //Save file content
                            i = i + 1;
                            //Report progress
                            this.backgroundWorkerReplace.ReportProgress(i);
                        }

                    }
                }


                // Subdirectories are queued only after this directory's files are done. With the
                // option off, strList never grows past the root, and the loop ends after one pass.
                if (p.UseAllDirectories) //If user want to include subdirectory
                {
                    //Get all subdirectories and save them into DirectoryInfo list
                    DirectoryInfo[] pDir = strList[k].GetDirectories(); 
                    for (int i2 = 0; i2 < pDir.Length; i2++)
                    {
                        strList.Add(pDir[i2]);
                    }

                }

            }//End --for (int k = 0; k < strList.Count; k++)

            e.Result = GetRunResult(p, worker, e);
        }

        /// <summary>
        /// Returns the settings object exactly as it was passed in.
        /// </summary>
        private ExeCute GetRunResult(ExeCute p ,BackgroundWorker worker, DoWorkEventArgs e)
        {
            return p;
        }

        //Upper:  to primarily check the validity of the input.
        private void textBox_TextChanged(object sender, EventArgs e)
        {
            // Shared by all four text boxes. An empty box is invalid and a non-empty one is valid,
            // except that the file-type box must also pass CheckFileTypeText.CheckFileTypeStr.
            // Every change then re-evaluates the run button.
            TextBox p = (TextBox)sender;

            if (p.Text.Length == 0)
            {
                p.Tag = false;
            }
            else
            {
                p.Tag = true;

                if (p == textBoxFileTypeText)
                {
                    if (!CheckFileTypeText.CheckFileTypeStr(textBoxFileTypeText.Text))
                    {
                        p.Tag = false;
                    }
                }
            }

            CheckbuttonOK();
        }

        private void CheckbuttonOK()
        {
            // Replace mode needs a target folder, lookup text and file types, but not replace
            // text; an empty replacement deletes each match. The add modes need the text to add in
            // place of lookup text.
            if (radioButtonModeReplace.Checked)
            {
                this.buttonOK.Enabled = ((bool)textBoxAimPath.Tag && (bool)textBoxLookup.Tag && (bool)textBoxFileTypeText.Tag);
            }
            else
            {
                this.buttonOK.Enabled = ((bool)textBoxAimPath.Tag && (bool)textBoxReplace.Tag && (bool)textBoxFileTypeText.Tag);
            }

            if (this.buttonOK.Enabled)
            {
                this.buttonOK.Text = "执  行";
                this.buttonOK.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            }
            else
            {
                this.buttonOK.Text = "请先设置正确的参数";
                this.buttonOK.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            }
        }

        private void buttonAimPath_Click(object sender, EventArgs e)
        {
            // The dialog's result is not checked, so the box takes SelectedPath as it stands
            // afterwards. After a cancel, that is whatever it held before, which is empty on first
            // use.
            this.folderBrowserDialogAim.ShowDialog();
            this.textBoxAimPath.Text = folderBrowserDialogAim.SelectedPath;
        }

        private void radioButton_CheckedChanged(object sender, EventArgs e)
        {
            // This handler runs for both the radio button losing the check and the one gaining it,
            // but the outcome depends only on the final state. The lookup box is used only in
            // replace mode.
            this.textBoxLookup.Enabled = this.radioButtonModeReplace.Checked;

            if (!this.radioButtonModeReplace.Checked)
            {
                BoxReplaceName = "添加内容";
                // Regex is forced off outside replace mode. Unchecking it also hides its warning
                // link through checkBoxOtherRegEx_CheckedChanged.
                checkBoxOtherRegEx.Checked = false;
                checkBoxOtherRegEx.Enabled = false;

            }
            else
            {
                BoxReplaceName = "替换内容";       
                checkBoxOtherRegEx.Enabled = true;
            }

            this.groupBoxReplace.Text = BoxReplaceName;
            // The required fields differ between modes, so the run button is re-evaluated.
            CheckbuttonOK();

        }

        // choose the appropriate type of file to search and replace
        private void checkBoxFileTypeAll_CheckedChanged(object sender, EventArgs e)
        {
            // Choosing any file disables the other type choices and sets the pattern text to
            // "*.*;". That value goes through textBox_TextChanged like any edit, and
            // buttonOK_Click strips its trailing semicolon.
            if (checkBoxFileTypeAll.Checked)
            {
                checkBoxFileTypeAsa.Enabled   = false;
                checkBoxFileTypeAsp.Enabled   = false;
                checkBoxFileTypeByUser.Enabled = false;
                checkBoxFileTypeCss.Enabled   = false;
                checkBoxFileTypeHtm.Enabled   = false;
                checkBoxFileTypeJs.Enabled    = false;
                checkBoxFileTypeJsp.Enabled   = false;
                checkBoxFileTypePhp.Enabled   = false;
                checkBoxFileTypeTxt.Enabled   = false;
                checkBoxFileTypeUpperAll.Enabled = false;

                textBoxFileTypeText.Text = "*.*;";
                this.linkLabelFileTypeAllWarning.Visible = true;
            }
            else
            {
                checkBoxFileTypeAsa.Enabled = true;
                checkBoxFileTypeAsp.Enabled = true;
                checkBoxFileTypeByUser.Enabled = true;
                checkBoxFileTypeCss.Enabled = true;
                checkBoxFileTypeHtm.Enabled = true;
                checkBoxFileTypeJs.Enabled = true;
                checkBoxFileTypeJsp.Enabled = true;
                checkBoxFileTypePhp.Enabled = true;
                checkBoxFileTypeTxt.Enabled = true;
                checkBoxFileTypeUpperAll.Enabled = true;
                // Clearing the text marks the file types invalid, so a type has to be chosen again
                // before a run.
                textBoxFileTypeText.Text = "";
                this.linkLabelFileTypeAllWarning.Visible = false;
            }

 


        }

        private void checkBoxFileTypeByUser_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxFileTypeByUser.Checked)
            {
                checkBoxFileTypeAsa.Enabled   = false;
                checkBoxFileTypeAsp.Enabled   = false;
                checkBoxFileTypeCss.Enabled   = false;
                checkBoxFileTypeHtm.Enabled   = false;
                checkBoxFileTypeJs.Enabled    = false;
                checkBoxFileTypeJsp.Enabled   = false;
                checkBoxFileTypePhp.Enabled   = false;
                checkBoxFileTypeTxt.Enabled   = false;
                checkBoxFileTypeUpperAll.Enabled = false;
                checkBoxFileTypeAll.Enabled = false;
                // Custom mode opens the pattern box for typing and hides the any-file box. The
                // typed text must pass CheckFileTypeStr before a run is enabled.
                textBoxFileTypeText.ReadOnly = false;
                textBoxFileTypeText.Focus();
                this.labelFileTypeByUserMsg.Visible = true;
                this.checkBoxFileTypeAll.Visible = false;
            }
            else
            {
                checkBoxFileTypeAsa.Enabled = true;
                checkBoxFileTypeAsp.Enabled = true;
                checkBoxFileTypeCss.Enabled = true;
                checkBoxFileTypeHtm.Enabled = true;
                checkBoxFileTypeJs.Enabled = true;
                checkBoxFileTypeJsp.Enabled = true;
                checkBoxFileTypePhp.Enabled = true;
                checkBoxFileTypeTxt.Enabled = true;
                checkBoxFileTypeUpperAll.Enabled = true;
                checkBoxFileTypeAll.Enabled = true;

                textBoxFileTypeText.ReadOnly = true;
                this.labelFileTypeByUserMsg.Visible = false;
                this.checkBoxFileTypeAll.Visible = true;
                // Leaving custom mode discards the typed patterns.
                textBoxFileTypeText.Text = "";
            }
        }


        private void checkBoxFileTypeUpperAll_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxFileTypeUpperAll.Checked)
            {
                // The text is cleared, every box is unchecked, and then each is checked again, so
                // each box's handler appends its Tag exactly once in this order. The result is
                // "*.asa;*.asp;*.css;*.htm;*.js;*.jsp;*.php;*.txt;". Setting Checked to the value
                // it already has raises no event, which is why the unchecking pass is needed.
                textBoxFileTypeText.Text = "";
                checkBoxFileTypeAsa.Checked = false;
                checkBoxFileTypeAsp.Checked = false;
                checkBoxFileTypeCss.Checked = false;
                checkBoxFileTypeHtm.Checked = false;
                checkBoxFileTypeJs.Checked = false;
                checkBoxFileTypeJsp.Checked = false;
                checkBoxFileTypePhp.Checked = false;
                checkBoxFileTypeTxt.Checked = false;
                checkBoxFileTypeAsa.Checked = true;
                checkBoxFileTypeAsp.Checked = true;
                checkBoxFileTypeCss.Checked = true;
                checkBoxFileTypeHtm.Checked = true;
                checkBoxFileTypeJs.Checked = true;
                checkBoxFileTypeJsp.Checked = true;
                checkBoxFileTypePhp.Checked = true;
                checkBoxFileTypeTxt.Checked = true;

            }
            else
            {
                // Each uncheck removes that box's pattern from the text; a box that was already
                // unchecked raises no event.
                checkBoxFileTypeAsa.Checked = false;
                checkBoxFileTypeAsp.Checked = false;
                checkBoxFileTypeCss.Checked = false;
                checkBoxFileTypeHtm.Checked = false;
                checkBoxFileTypeJs.Checked = false;
                checkBoxFileTypeJsp.Checked = false;
                checkBoxFileTypePhp.Checked = false;
                checkBoxFileTypeTxt.Checked = false;
            }

        }



        private void checkBoxFileType_CheckedChanged(object sender, EventArgs e)
        {
            // Builds the pattern text from the sender's Tag. Checking *.htm and then *.js on empty
            // text gives "*.htm;*.js;", and unchecking *.htm leaves "*.js;". Removal deletes every
            // occurrence of the Tag plus semicolon. "*.js;" does not match inside "*.jsp;" because
            // the semicolon must follow the Tag directly.
            CheckBox p = (CheckBox)sender;

            String strT = textBoxFileTypeText.Text;

            if (p.Checked)
            {
                strT = strT + p.Tag + ";";
            }
            else
            {
                strT = strT.Replace(p.Tag + ";", "");
            }
            
            textBoxFileTypeText.Text = strT;
 
            
        }

        /// <summary>
        /// Shows the regex warning link only while regex mode is on.
        /// </summary>
        private void checkBoxOtherRegEx_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxOtherRegEx.Checked)
            {
                this.linkLabelRegExWarning.Visible = true;
            }
            else
            {
                this.linkLabelRegExWarning.Visible = false;
            }
        }

        // Main exec
        private void buttonOK_Click(object sender, EventArgs e)
        {
            //Initialization parameter
            String paRootpath = this.textBoxAimPath.Text;
            // Every setting is read from the controls here, on the UI thread, and handed to the
            // worker in one ExeCute.
            Boolean paUseReplace = this.radioButtonModeReplace.Checked;
            Boolean paUseAddhead = this.radioButtonModeAddhead.Checked;
            Boolean paUseAddbottom = this.radioButtonModeAddbottom.Checked;
            Boolean paUseRegEx = this.checkBoxOtherRegEx.Checked;
            Boolean paUseLowerUpper = this.checkBoxOtherLowerUpper.Checked;
            Boolean paUseAlldirectory = this.checkBoxOtherAllDirectories.Checked;
            String paLookupStr = this.textBoxLookup.Text;
            String paReplaceStr = this.textBoxReplace.Text;
            String paFileTypeStr = this.textBoxFileTypeText.Text;
            // Each pattern ends with a semicolon, so dropping the last character before splitting
            // avoids an empty final entry: "*.htm;*.js;" becomes ["*.htm", "*.js"]. This button is
            // enabled only when the text is non-empty, so Length - 1 is at least 0.
            paFileTypeStr = paFileTypeStr.Remove(paFileTypeStr.Length - 1, 1); //Move out the last character ";"
            String[] paFileTypeArray = paFileTypeStr.Split(';');
            Boolean paUseBak = this.checkBoxOtherBak.Checked;
            
            //UI State
            this.buttonOK.Text = "正在执行…";
            this.buttonCancel.Enabled = true;
            // OK is disabled for the run because BackgroundWorker throws InvalidOperationException
            // if RunWorkerAsync is called while it is busy; the completed handler enables it
            // again.
            this.buttonOK.Enabled = false;
            this.labelStatMsg.Text = "操作正在执行……";

            //Start work
            ExeCute Argument = new ExeCute(paRootpath, paUseReplace, paUseAddhead, paUseAddbottom, paUseRegEx, paUseLowerUpper, paUseAlldirectory, paLookupStr, paReplaceStr, paFileTypeArray, paUseBak);
            backgroundWorkerReplace.RunWorkerAsync(Argument);


        }

        // cancel button
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // The worker stops before its next file and then reports the run as cancelled. Files
            // already written stay written.
            this.backgroundWorkerReplace.CancelAsync();
        }

        private void linkLabelRegExWarning_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            MessageBox.Show("不熟悉正则表达式请小心使用此项 ^_^", "注意");
        }

        private void linkLabelFileTypeAllWarning_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            MessageBox.Show("对(*.*)文件执行替换或添加内容操作可能导致非文本文件(如图片、数据库文件)损坏不可恢复，请谨慎选择此项。", "注意");
        }

        private void linkLabelAbout_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            About Ab = new About();
            // Shown modally, so the main form waits until the About window closes.
            Ab.ShowDialog();
        }

        private void linkLabelHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Help p = new Help();
            // Shown modeless, so each click opens another Help window while the main form stays
            // usable.
            p.Show();
        }

    }

}
