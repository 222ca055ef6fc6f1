/*
 * Defines a two-value success/fail code and a base response that carries a code and a message.
 */
namespace SelvaRa.Models.Business
{
    public enum RespEnum
    {
        /// <summary>
        /// 成功
        /// </summary>
        SUCCESS = 0,
        /// <summary>
        /// 失败
        /// </summary>
        FAIL = 1,
    }

    public class BaseResp
    {
        public RespEnum Code { get; set; }
        public string Msg { get; set; }

        /// <summary>
        /// A new instance reports SUCCESS with the message "SUCCESS", so a failure must be set
        /// explicitly.
        /// </summary>
        public BaseResp()
        {
            this.Code = RespEnum.SUCCESS;
            this.Msg = "SUCCESS";
        }
    }
}
