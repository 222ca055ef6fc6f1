/*
 * An envelope whose Code is a string and whose Data is an untyped object, unlike the enum-coded
 * ESignet version.
 */
namespace SelvaRa.Models.API.iSignatrue
{
    public class APIReturn
    {
        public string Code { get; set; }

        public string Msg { get; set; }


        public object Data { get; set; }

    }
}
