/*
 * A Windows Forms window that translates the text typed into one box and shows the result in
 * another by calling a web translation API. On load both combo boxes get the same four language
 * entries, whose Value holds the language code; the translate button reads those codes and passes
 * text, source and target to Fanyi. Fanyi signs the request with the lowercase hex MD5 that
 * EncryptString builds from app id, query, a random salt and key, sends a GET, and deserializes
 * the JSON reply into TransObj to return the first translated text. Two other buttons start
 * external programs and block until they exit.
 */
using System;
using System.Drawing;
using System.Security.Cryptography;
using System.Text;
using System.Net;
using System.IO;
using System.Web;
using System.Web.Security;
using System.Windows.Forms;
using Newtonsoft.Json;//json解析，需求引入json.net程序集
using BaiduTrans;
using System.Diagnostics;

namespace Encoder
{
    public class FY : Form
    {
        private Label label1;
        private Button btnBd;
        private TextBox txtBd;
        private Label label2;
        private TextBox txtJg;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// cb1 holds the source language and cb2 the target; their items are ComboBoxItem objects
        /// added in FY_Load, and each item's Value is the code sent as from or to.
        /// </summary>
        private ComboBox cb1;
        private ComboBox cb2;
        private Button btnJsb;
        private Button btnJm;
        public FY()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A selection is required in both boxes before any request is made, but an empty source
        /// text is still sent. Any exception from the request, the parsing or the indexing lands in
        /// the catch below and is shown as a message.
        /// </summary>
        private void btnBd_Click(object sender, EventArgs e)
        {
            string text = txtBd.Text;
            string from = "";
            string to = "";
            if (cb1.Items != null && cb1.Items.Count > 0 && cb1.SelectedItem != null
               && cb2.Items != null && cb2.Items.Count > 0 && cb2.SelectedItem != null)
            {
                // These casts hold because FY_Load is the only shown code that adds items, and
                // every item it adds is a ComboBoxItem.
                object val1 = ((ComboBoxItem)cb1.SelectedItem).Value;
                object val2 = ((ComboBoxItem)cb2.SelectedItem).Value;
                from = val1.ToString();
                to = val2.ToString();
            }
            else
            {
                MessageBox.Show("原文语言和目标语言不能为空，请选择！");
                return;
            }

            try
            {
                string jgStr = Fanyi(text,from,to);
                txtJg.Text = jgStr;
            }
            catch (Exception ex)
            {
            	MessageBox.Show("翻译失败！\r\nError:"+ex.Message); 
            }
        }

        /// <summary>
        /// Null or empty input returns an empty string with no network call. Unlike Fanyi, it uses
        /// a fixed salt and sends auto for both languages. HashPasswordForStoringInConfigFile
        /// returns uppercase hex, so the sign is lowercased before it goes into the URL.
        /// </summary>
        public string TransContent(string content)
        {
            if (string.IsNullOrEmpty(content)) return "";
            WebClient wc = new WebClient();
            string appID = "YOUR_APP_ID";
            string miWen = "YOUR_SECRET_KEY";
            // The signature hashes the raw text, and the query string sends it URL-encoded; the
            // service decodes it before it checks the sign.
            string enText =FormsAuthentication.HashPasswordForStoringInConfigFile(appID + content + "1435660288" + miWen, "MD5");
            string url = string.Format(@"http://api.fanyi.baidu.com/api/trans/vip/translate?q={0}&appid={1}&salt=1435660288&from=auto&to=auto&sign={2}", HttpUtility.UrlEncode(content),appID,enText.ToLower());
            byte[] jsonBytes = wc.DownloadData(url);
            string result = System.Text.Encoding.UTF8.GetString(jsonBytes);
            System.IO.StringReader str = new System.IO.StringReader(result);
            JsonTextReader Reader = new JsonTextReader(str);
            JsonSerializer serializer = new JsonSerializer();
            TransObj deserialize = serializer.Deserialize<TransObj>(Reader);
            return deserialize.trans_result[0].dst;
        }

        public string Fanyi(string q,string from,string to)
        {
            //APP ID
            string appid = "YOUR_APP_ID";
               //随机数
               Random rd = new System.Random();
               // Next(100000) yields 0 to 99999, so the salt is one to five digits. The same
               // string goes into both the sign and the URL, and the two must match.
               string salt = rd.Next(100000).ToString();
              //密钥
            string miWen = "YOUR_SECRET_KEY";
            //SIGN=APP ID+QUERY+SALT+密钥
            string sign = EncryptString(appid + q + salt + miWen);
            string textstr = "http://api.fanyi.baidu.com/api/trans/vip/translate?";
            textstr += "q=" + HttpUtility.UrlEncode(q);
            // from and to are appended unencoded; they are the short codes taken from the combo
            // boxes, such as zh or en.
            textstr += "&from=" + from;
            textstr += "&to=" + to; 
            textstr += "&appid=" + appid;
            textstr += "&salt=" + salt;
            textstr += "&sign=" + sign;

            HttpWebRequest httpWebRequest = (HttpWebRequest)System.Net.WebRequest.Create(textstr);
            httpWebRequest.Method = "GET";
            httpWebRequest.ContentType = "text/html;charset=UTF-8";
            httpWebRequest.UserAgent = null;
            // 6000 ms, so after six seconds without a response GetResponse throws, and btnBd_Click
            // reports the error.
            httpWebRequest.Timeout = 6000;
            //获取返回文件
            string jsonStr;
            // The response is closed also when reading it fails, which frees its connection.
            using (HttpWebResponse httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse())
            {
                Stream myResponseStream = httpWebResponse.GetResponseStream();
                StreamReader myStreamReader = new StreamReader(myResponseStream, Encoding.GetEncoding("utf-8"));
                jsonStr = myStreamReader.ReadToEnd();
                myStreamReader.Close();
                myResponseStream.Close();
            }
            System.IO.StringReader str = new System.IO.StringReader(jsonStr);
            JsonTextReader Reader = new JsonTextReader(str);
            JsonSerializer serializer = new JsonSerializer();
            TransObj deserialize = serializer.Deserialize<TransObj>(Reader);
            // If the reply has no trans_result array, the property stays null and this line
            // throws. Only the first entry is returned, so any further entries are ignored.
            return deserialize.trans_result[0].dst;
        }
        /// <summary>
        /// Hashes the UTF-8 bytes of the input and writes each of the 16 digest bytes as two
        /// lowercase hex digits, giving 32 characters; for example, byte 10 becomes 0a.
        /// </summary>
        public static string EncryptString(string str)
        {
            MD5 md5 = MD5.Create();//实例化一个md5对像
            // 加密后是一个字节类型的数组，这里要注意编码UTF8/Unicode等的选择　
            byte[] encoded = md5.ComputeHash(Encoding.UTF8.GetBytes(str));
            // 通过使用循环，将字节类型的数组转换为字符串，此字符串是常规字符格式化所得
            StringBuilder strBuilder = new StringBuilder();
            foreach (byte item in encoded)
            {
                // 将得到的字符串使用十六进制类型格式。格式后的字符是小写的字母，如果使用大写（X）则格式后的字符是大写字符 
                // X2中X标示十六进制，2表示需要的长度为两位数，如果你想输出更长比如8位长度的字符，则使用X8即可
                strBuilder.Append(item.ToString("x2"));
            }
            return strBuilder.ToString();
        }

        /// <summary>
        /// No item is selected at startup, so the user must pick both languages before translating.
        /// The boxes show ComboBoxItem.ToString, which is the Chinese name, while Value carries the
        /// code.
        /// </summary>
        private void FY_Load(object sender, EventArgs e)
        {
            ComboBoxItem cmbItem = new ComboBoxItem();
            cmbItem.Text = "中文";
            cmbItem.Value = "zh";
            cb1.Items.Add(cmbItem);
            ComboBoxItem cmbItem1 = new ComboBoxItem();
            cmbItem1.Text = "英语";
            cmbItem1.Value = "en";
            cb1.Items.Add(cmbItem1);
            ComboBoxItem cmbItem2 = new ComboBoxItem();
            cmbItem2.Text = "日语";
            cmbItem2.Value = "jp";
            cb1.Items.Add(cmbItem2);
            ComboBoxItem cmbItem3 = new ComboBoxItem();
            cmbItem3.Text = "韩语";
            cmbItem3.Value = "kor";
            cb1.Items.Add(cmbItem3);
            //----------
            ComboBoxItem cmbItem11 = new ComboBoxItem();
            cmbItem11.Text = "中文";
            cmbItem11.Value = "zh";
            cb2.Items.Add(cmbItem11);
            ComboBoxItem cmbItem21 = new ComboBoxItem();
            cmbItem21.Text = "英语";
            cmbItem21.Value = "en";
            cb2.Items.Add(cmbItem21);
            ComboBoxItem cmbItem31 = new ComboBoxItem();
            cmbItem31.Text = "日语";
            cmbItem31.Value = "jp";
            cb2.Items.Add(cmbItem31);
            ComboBoxItem cmbItem41 = new ComboBoxItem();
            cmbItem41.Text = "韩语";
            cmbItem41.Value = "kor";
            cb2.Items.Add(cmbItem41);

        }

        private void btnJsb_Click(object sender, EventArgs e)
        {
            // WaitForExit runs on the UI thread, so this window stops responding until the started
            // program closes.
            Process p = Process.Start("mdinote.exe");
            p.WaitForExit();
        }

        private void btnJm_Click(object sender, EventArgs e)
        {
            Process p = Process.Start("EncoderJm.exe");
            p.WaitForExit();
        }

        /// <summary>
        /// ToString returns Text, which is what the combo box displays. Value is stored as object
        /// and turned into a string when read, so every item needs a non-null Value.
        /// </summary>
        public class ComboBoxItem
        {
            public string Text
            {
                get { return _text; }
                set { _text = value; }
            }
            public object Value
            {
                get { return _value; }
                set { _value = value; }
            }
            private string _text = null;
            private object _value = null;
            public override string ToString()
            {
                return _text;
            }
        }


        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null here and only the
            // base disposal runs.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FY));
            this.label1 = new System.Windows.Forms.Label();
            this.btnBd = new System.Windows.Forms.Button();
            this.txtBd = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtJg = new System.Windows.Forms.TextBox();
            this.cb1 = new System.Windows.Forms.ComboBox();
            this.cb2 = new System.Windows.Forms.ComboBox();
            this.btnJsb = new System.Windows.Forms.Button();
            this.btnJm = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(30, 47);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "原文：";
            // 
            // btnBd
            // 
            this.btnBd.Location = new System.Drawing.Point(375, 117);
            this.btnBd.Name = "btnBd";
            this.btnBd.Size = new System.Drawing.Size(75, 23);
            this.btnBd.TabIndex = 1;
            this.btnBd.Text = "翻译";
            this.btnBd.UseVisualStyleBackColor = true;
            this.btnBd.Click += new System.EventHandler(this.btnBd_Click);
            // 
            // txtBd
            // 
            this.txtBd.Location = new System.Drawing.Point(77, 35);
            this.txtBd.Multiline = true;
            this.txtBd.Name = "txtBd";
            this.txtBd.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtBd.Size = new System.Drawing.Size(285, 202);
            this.txtBd.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(30, 261);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "结果：";
            // 
            // txtJg
            // 
            this.txtJg.Location = new System.Drawing.Point(77, 261);
            this.txtJg.Multiline = true;
            this.txtJg.Name = "txtJg";
            this.txtJg.ReadOnly = true;
            this.txtJg.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtJg.Size = new System.Drawing.Size(285, 180);
            this.txtJg.TabIndex = 2;
            // 
            // cb1
            // 
            this.cb1.FormattingEnabled = true;
            this.cb1.Location = new System.Drawing.Point(375, 60);
            this.cb1.Name = "cb1";
            this.cb1.Size = new System.Drawing.Size(83, 20);
            this.cb1.TabIndex = 3;
            this.cb1.Text = "-原文语言-";
            // 
            // cb2
            // 
            this.cb2.FormattingEnabled = true;
            this.cb2.Location = new System.Drawing.Point(375, 332);
            this.cb2.Name = "cb2";
            this.cb2.Size = new System.Drawing.Size(83, 20);
            this.cb2.TabIndex = 3;
            this.cb2.Text = "-目标语言-";
            // 
            // btnJsb
            // 
            this.btnJsb.Location = new System.Drawing.Point(375, 374);
            this.btnJsb.Name = "btnJsb";
            this.btnJsb.Size = new System.Drawing.Size(75, 23);
            this.btnJsb.TabIndex = 4;
            this.btnJsb.Text = "记事本";
            this.btnJsb.UseVisualStyleBackColor = true;
            this.btnJsb.Click += new System.EventHandler(this.btnJsb_Click);
            // 
            // btnJm
            // 
            this.btnJm.Location = new System.Drawing.Point(375, 418);
            this.btnJm.Name = "btnJm";
            this.btnJm.Size = new System.Drawing.Size(75, 23);
            this.btnJm.TabIndex = 5;
            this.btnJm.Text = "加密解密";
            this.btnJm.UseVisualStyleBackColor = true;
            this.btnJm.Click += new System.EventHandler(this.btnJm_Click);
            // 
            // FY
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(481, 453);
            this.Controls.Add(this.btnJm);
            this.Controls.Add(this.btnJsb);
            this.Controls.Add(this.cb2);
            this.Controls.Add(this.cb1);
            this.Controls.Add(this.txtJg);
            this.Controls.Add(this.txtBd);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnBd);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FY";
            this.Text = "翻译程序";
            this.Load += new System.EventHandler(this.FY_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
