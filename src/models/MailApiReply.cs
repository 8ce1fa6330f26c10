/*
 * Describes the shape of the webmail JSON replies; XnMailApi reads exist, token or msg depending
 * on the call.
 */
namespace elrivan.models
{
    /// <summary>
    /// webmail接口的JSON返回:邮箱是否存在,登录令牌,或者出错原因
    /// </summary>
    public class MailApiReply
    {
        public bool exist { get; set; }

        public string token { get; set; }

        public string msg { get; set; }
    }
}
