/*
 * Decides whether the active Outlook account is already logged in, and logs in with a password.
 * CheckLogined gets the current account and checks that the mail system knows it. It then looks
 * for an "<account>.tok" file in the add-in directory, and on a match records the account in
 * DataUtils.CurrentLoginMail. LoginSoldetiaMail hashes the trimmed password with MD5 before
 * sending it through XnMailApi.
 */
using System;
using System.Net.Http;
using System.IO;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using elrivan.utils;
using elrivan.extends;


namespace elrivan.core
{
    public class XnLogin
    {

        /// <summary>
        /// 检查是否已经有登录的token信息,这个token一定要是在Outlook的邮箱账号列表里存在。
        /// </summary>
        /// <exception cref="assist.LaterException"></exception>
        public static bool CheckLogined()
        {
            // 获取当前Outlook的邮箱信息
            var currentAccount = utils.CurrentUtil.GetCurrentAccount();

            // 查看插件目录里有没有生成过当前邮箱的token
            if(string.IsNullOrEmpty(currentAccount))
            {
                throw new assist.LaterException("没有获取到当前的活动邮箱,无法处理,请检查Outlook配置!!");
            }

            bool account_exist = XnMailApi.CheckMailExist(currentAccount);
            if (!account_exist)
            {
                throw new Exception(currentAccount +",没有在邮箱系统注册,无法使用插件功能.");
            }

            // Only the token lookup is guarded: the exceptions for an empty or unregistered
            // account reach the caller, while directory or path errors are logged and reported as
            // not logged in.
            try
            {
                var addinpath = utils.CurrentUtil.GetAddinDirectory();
                var path = Path.Combine(addinpath, currentAccount + ".tok");
                if (File.Exists(path))
                {
                    // CurrentLoginMail changes only on success, so a false result leaves any
                    // earlier value in place.
                    DataUtils.CurrentLoginMail = currentAccount;
                    return true;
                }
                return false;

            }
            catch (Exception exp)
            {
                ElnevioLog.WriteLog_day("检查登录失败, " + exp.ToString());
                return false;
            }
        }


        public static bool LoginSoldetiaMail(string user, string password)
        {
            // Only the password is trimmed and the user is passed as given; a null password throws
            // before any request.
            var md5_password = CryptUtil.CalculateMD5(password.Trim());
            return XnMailApi.LoginSoldetiaMail(user, md5_password);
        }
    }
}
