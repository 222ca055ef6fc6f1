/*
 * Hands out one shared IConfig, created lazily as a DemoConfig on first use.
 */
using System;

using System.Web;
using System.Web.Security;
using System.Security.Cryptography;

namespace JalnoTra.Common.WxPayAPI
{
    /// <summary>
    /// WxPayConfig 的摘要说明
    /// </summary>
    public class WxPayConfig
    {
        //使用单例模式
        private static volatile IConfig config;
        private static object syncRoot = new Object();

        public static IConfig GetConfig()
        {
            if (config == null)
                lock (syncRoot)
                {
                    // Checked again inside the lock, so a thread that waited while another created
                    // the instance does not create a second one. volatile makes the assigned
                    // reference visible to the unlocked first check.
                    if (config == null)
                        config = new DemoConfig();
                }
            return config;
        }
    }
}
