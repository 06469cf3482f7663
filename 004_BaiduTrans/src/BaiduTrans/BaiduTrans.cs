using System.Collections.Generic;

namespace BaiduTrans
{
    /// <summary>
    /// Deserialization target for the translation service's JSON reply; property names match the
    /// JSON keys exactly, so renaming one leaves it null.
    /// </summary>
    public class TransObj
    {
        /// <summary>
        /// 原文语种
        /// </summary>
        public string from { get; set; }
        /// <summary>
        /// 译文语种
        /// </summary>
        public string to { get; set; }
        /// <summary>
        /// 翻译结果
        /// </summary>
        public List<TransResult> trans_result { get; set; }
    }

    /// <summary>
    /// One source/translation pair from trans_result; callers read only the first pair.
    /// </summary>
    public class TransResult
    {
        /// <summary>
        /// 原文
        /// </summary>
        public string src { get; set; }

        /// <summary>
        /// 译文
        /// </summary>
        public string dst { get; set; }

    }
}
