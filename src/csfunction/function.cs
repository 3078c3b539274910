/*
 * Static text helpers for the conversion tool: an MD5 hash, URL decoding and encoding with the
 * system default encoding, and the ASCII code of one character. Each method keeps no state and
 * hands its input to a framework call.
 */
using System.Text;
using System.Web;
using System.Web.Security;

namespace torlaRel.csfunction {
    public class Function{
        /// <summary>
        /// 字符串转MD5
        /// </summary>
        public static string ToMD5(string str){
            // Returns the MD5 digest as a string of hex digits in upper case.
            return FormsAuthentication.HashPasswordForStoringInConfigFile(str, "md5");
        }
        /// <summary>
        /// URLDecode解码
        /// </summary>
        public static string URLDecode(string text){
            return HttpUtility.UrlDecode(text, System.Text.Encoding.Default);
        }
        /// <summary>
        /// URLEncode加码
        /// </summary>
        public static string URLEncode(string text){
            return HttpUtility.UrlEncode(text,System.Text.Encoding.Default);
        }
        /// <summary>
        /// 获取单个字符的ASCII码
        /// </summary>
        public static int Asc(string character)
        {
            if (character.Length == 1)
            {
                System.Text.ASCIIEncoding asciiEncoding = new System.Text.ASCIIEncoding();
                // A char outside ASCII is encoded as '?', so the result is 63.
                return asciiEncoding.GetBytes(character)[0];
            }
            else
            {
                return -1;
            }
        }

    }
}
