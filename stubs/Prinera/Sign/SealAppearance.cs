// 代替厂商 iTextSharp.Prinera.Sign.Bean.SealAppearance：一个印章外观（页、位置、大小、印章图片）
namespace iTextSharp.Prinera.Sign.Bean
{
    public class SealAppearance
    {
        /// <summary>
        /// 页码，从 1 开始
        /// </summary>
        public int Page { get; set; }

        /// <summary>
        /// 印章图片宽，毫米
        /// </summary>
        public int Width { get; set; }

        /// <summary>
        /// 印章图片高，毫米
        /// </summary>
        public int Height { get; set; }

        /// <summary>
        /// 左下角横坐标，PDF 点
        /// </summary>
        public float X { get; set; }

        /// <summary>
        /// 左下角纵坐标，PDF 点
        /// </summary>
        public float Y { get; set; }

        /// <summary>
        /// 印章图片
        /// </summary>
        public byte[] Image { get; set; }

        //骑缝章：只显示图片中从 ClipX 起宽 ClipWidth 的一段（毫米），ClipWidth 为 0 时显示整张
        internal float ClipX;
        internal float ClipWidth;
    }
}
