/*
 * Base request type; types derived from it inherit this Region string.
 */
namespace SelvaRa.Models.API.ESignet
{
    public class ESignetBaseReq
    {
        /// <summary>
        /// 经销商ID
        /// </summary>
        public string Region { get; set; }
    }
}
