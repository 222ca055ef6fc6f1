/*
 * Holds an image as a Base64 string with decimal width, height and scaling values, tied to a
 * signature record by the long SignatureId.
 */
namespace JalnoTra.Model
{
    public class H5_SignatureMark
    {
        public long Id { get; set; }

        public string MarkBase64 { get; set; }

        public long SignatureId { get; set; }

        public decimal W { get; set; }

        public decimal H { get; set; }

        /// <summary>
        /// 缩放值
        /// Scaling
        /// </summary>
        public decimal Scaling { get; set; }
    }
}
