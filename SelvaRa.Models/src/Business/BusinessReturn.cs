/*
 * A result with an int code, a message and untyped data, built through static Success/Error
 * factories and turned into JSON by ToString.
 */
using System;

namespace SelvaRa.Models.Business
{
    public class BusinessReturn
    {
        public int Code { get; set; }
        public string Msg { get; set; }
        public Object Data { get; set; }

        /// <summary>
        /// Code stays 0 and Msg null, so success means code 0 with no message.
        /// </summary>
        public static BusinessReturn Success()
        {
            return new BusinessReturn() { };
        }

        public static BusinessReturn Success(Object data)
        {
            return new BusinessReturn() { Data= data };
        }

        /// <summary>
        /// Uses the fixed code 1; the two-argument overload sets any other code.
        /// </summary>
        public static BusinessReturn Error(string msg){
            return new BusinessReturn() {  Msg=msg, Code=1 };
        }

        public static BusinessReturn Error(int code,string msg)
        {
            return new BusinessReturn() { Msg = msg, Code = code };
        }
        /// <summary>
        /// 方便WebView2直接调用C#,直接返回JSON
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Newtonsoft's default settings keep null properties, so Msg or Data appear as null in
            // the JSON.
            return Newtonsoft.Json.JsonConvert.SerializeObject(this); ;
        }
    }
}
