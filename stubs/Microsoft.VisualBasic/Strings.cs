// 代替品: Visual Basic ランタイム (Microsoft.VisualBasic.dll) の代わり。
// Debian の Mono には VB ランタイムが無いため、本プログラムが呼ぶ Strings.StrConv(…, VbStrConv.Wide) だけを持つ。
using System.Text;

namespace Microsoft.VisualBasic
{
    /// <summary>
    /// 文字列変換の種類
    /// </summary>
    public enum VbStrConv
    {
        Wide = 4,
    }

    /// <summary>
    /// 文字列操作
    /// </summary>
    public static class Strings
    {
        /// <summary>
        /// 半角の英数記号と空白を全角に変換します。
        /// </summary>
        public static string StrConv(string str, VbStrConv conversion, int localeID = 0)
        {
            StringBuilder sb = new StringBuilder(str.Length);
            foreach (char c in str)
            {
                if (c == ' ')
                {
                    sb.Append('\u3000');
                }
                else if (c >= '!' && c <= '~')
                {
                    sb.Append((char)(c + 0xFEE0));
                }
                else
                {
                    sb.Append(c);
                }
            }
            return sb.ToString();
        }
    }
}
