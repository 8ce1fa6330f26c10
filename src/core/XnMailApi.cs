/*
 * Wraps the webmail HTTP API as blocking static calls. Each public method builds a relative path
 * with the mailbox escaped into the query string and hands it to Request. Request prefixes
 * DataUtils.MailApiUrl, adds the token header and JSON body when they are given, and returns the
 * raw response text. Callers parse that text as JSON, or as resource-lists XML for contacts. Login
 * writes the returned token to a per-mailbox file, which CurrentUtil.GetCurrentToken reads back,
 * and any non-success status becomes an exception carrying the server's msg.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Text;
using Newtonsoft.Json;
using elrivan.models;
using elrivan.utils;

namespace elrivan.core
{
    /// <summary>
    /// webmail接口,地址来自 DataUtils.MailApiUrl
    /// </summary>
    public class XnMailApi
    {
        /// <summary>
        /// A single HttpClient is shared by every Request call, so connections are reused across
        /// calls instead of a new one being opened each time.
        /// </summary>
        private static readonly HttpClient client = new HttpClient();

        /// <summary>
        /// 邮箱是否在邮箱系统注册
        /// </summary>
        public static bool CheckMailExist(string mail)
        {
            return JsonConvert.DeserializeObject<MailApiReply>(Request(HttpMethod.Get, "api/mail/exist?mail=" + Uri.EscapeDataString(mail), null, null)).exist;
        }

        /// <summary>
        /// 登录,成功后保存该邮箱的令牌;失败时抛出服务器给出的原因
        /// </summary>
        public static bool LoginSoldetiaMail(string user, string md5Password)
        {
            var body = JsonConvert.SerializeObject(new { mail = user, password = md5Password });
            var reply = JsonConvert.DeserializeObject<MailApiReply>(Request(HttpMethod.Post, "api/login", null, body));
            // This overwrites any earlier token for the mailbox. An error status never reaches
            // this line because Request throws first, so returning true only ever follows a
            // success status.
            File.WriteAllText(CurrentUtil.GetMailFile(user, ".tok"), reply.token);
            return true;
        }

        public static ResourceLists GetContactsFromMailApi(string mail, string token)
        {
            return xmlutil.Deserialize(Request(HttpMethod.Get, "api/contacts?mail=" + Uri.EscapeDataString(mail), token, null));
        }

        public static List<InnerMyAddressInfo> GetMyAddressFromMailApi(string mail, string token)
        {
            return JsonConvert.DeserializeObject<List<InnerMyAddressInfo>>(Request(HttpMethod.Get, "api/buddygroups?mail=" + Uri.EscapeDataString(mail), token, null));
        }

        /// <summary>
        /// 邮件列表, type: 0 普通, 1 部门, 2 智能
        /// </summary>
        public static List<InnerMailListItem> GetMailList(string mail, string token, string type)
        {
            // type is appended unescaped, so it must already be a plain value such as 0, 1 or 2.
            return JsonConvert.DeserializeObject<List<InnerMailListItem>>(Request(HttpMethod.Get, "api/maillists?mail=" + Uri.EscapeDataString(mail) + "&type=" + type, token, null));
        }

        private static string Request(HttpMethod method, string path, string token, string body)
        {
            // TrimEnd plus one fixed slash gives exactly one separator. For example, a base ending
            // in "/x/" or "/x" with path "api/login" both give ".../x/api/login".
            var request = new HttpRequestMessage(method, DataUtils.MailApiUrl.TrimEnd('/') + "/" + path);
            if (token != null)
            {
                request.Headers.Add("token", token);
            }
            if (body != null)
            {
                request.Content = new StringContent(body, Encoding.UTF8, "application/json");
            }
            // 在后台线程等待,避免在界面线程上死锁
            using (var response = System.Threading.Tasks.Task.Run(() => client.SendAsync(request)).GetAwaiter().GetResult())
            {
                // The body is read before the status check so that the error branch can take the
                // server's reason from it.
                var text = response.Content.ReadAsStringAsync().GetAwaiter().GetResult();
                if (!response.IsSuccessStatusCode)
                {
                    // If the error body is JSON null or has no msg, the message falls back to the
                    // HTTP reason phrase.
                    throw new Exception(JsonConvert.DeserializeObject<MailApiReply>(text)?.msg ?? response.ReasonPhrase);
                }
                return text;
            }
        }
    }
}
