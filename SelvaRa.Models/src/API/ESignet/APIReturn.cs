/*
 * Response envelopes for the e-signet API: a base type holds an ErrorCode, a message and a token,
 * and two generic subclasses add Data as either a list or a single typed item.
 */
using System.Collections.Generic;

namespace SelvaRa.Models.API.ESignet
{
    public class APIReturn
    {
        public ErrorCode Code { get; set; }
        public string Msg { get; set; }

        public string Token { get; set; }

    }
    public class APIReturnList<T>: APIReturn
    {
        public List<T> Data { get; set; }

    }
    public class APIReturnMod<T>: APIReturn
    {
        public T Data { get; set; }
    }
    /// <summary>
    /// Success is 0 but SuccessNULL is 600001, so a test that treats only 0 as success will not
    /// count SuccessNULL as success.
    /// </summary>
    public enum ErrorCode
    {
        Success = 0,
        SuccessNULL = 600001,
        NULLData = 1,
        Fail = 2,
        ParamError = 10001,
        DataTypeError = 10002,
        LackParamError = 10003,
        PasswordError = 10004,
        AccountError = 10005,
        DataError = 10006,
        CodeError = 10008,
        FormatError = 10007,
        FrozenError = 20001,
        TokenError = 20002,
        HeadError = 20003,
        RepeatError = 20004,
        AbnormalError = 50001,
        SecretKeyError = 50001,
        IdNumberError=20005,
        IdNumberNullError=20006,
    }
}
