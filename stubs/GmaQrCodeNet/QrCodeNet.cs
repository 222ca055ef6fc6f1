// 替代 Gma.QrCodeNet（QrCode.Net）：QrEncoder、QrCode.Matrix、GraphicsRenderer、FixedModuleSize 等 007 调用的成员。
// 二维码矩阵由 ZXing.Net 的 QR 编码器算出，绘制按模块大小和静区把黑模块画成方块。
using System.Drawing;

namespace Gma.QrCodeNet.Encoding
{
    /// <summary>纠错等级</summary>
    public enum ErrorCorrectionLevel { L, M, Q, H }

    /// <summary>二维码模块矩阵，true 为黑模块</summary>
    public class BitMatrix
    {
        private readonly bool[,] bits;
        public BitMatrix(bool[,] bits) { this.bits = bits; }
        public int Width { get { return bits.GetLength(0); } }
        public int Height { get { return bits.GetLength(1); } }
        public bool this[int i, int j] { get { return bits[i, j]; } }
    }

    public class QrCode
    {
        public QrCode(BitMatrix matrix) { Matrix = matrix; }
        public BitMatrix Matrix { get; private set; }
    }

    public class QrEncoder
    {
        private readonly ErrorCorrectionLevel level;
        public QrEncoder(ErrorCorrectionLevel level) { this.level = level; }

        public QrCode Encode(string content)
        {
            var ec = new[] { ZXing.QrCode.Internal.ErrorCorrectionLevel.L, ZXing.QrCode.Internal.ErrorCorrectionLevel.M,
                ZXing.QrCode.Internal.ErrorCorrectionLevel.Q, ZXing.QrCode.Internal.ErrorCorrectionLevel.H }[(int)level];
            var hints = new System.Collections.Generic.Dictionary<ZXing.EncodeHintType, object> { { ZXing.EncodeHintType.CHARACTER_SET, "UTF-8" } };
            var m = ZXing.QrCode.Internal.Encoder.encode(content, ec, hints).Matrix;
            var bits = new bool[m.Width, m.Height];
            for (int x = 0; x < m.Width; x++)
                for (int y = 0; y < m.Height; y++)
                    bits[x, y] = m[x, y] == 1;
            return new QrCode(new BitMatrix(bits));
        }
    }
}

namespace Gma.QrCodeNet.Encoding.Windows.Render
{
    /// <summary>静区宽度（模块数）</summary>
    public enum QuietZoneModules { Zero = 0, Two = 2, Four = 4 }

    public class DrawingSize
    {
        public DrawingSize(int codeWidth) { CodeWidth = codeWidth; }
        /// <summary>含静区的图像边长（像素）</summary>
        public int CodeWidth { get; private set; }
    }

    public class FixedModuleSize
    {
        public FixedModuleSize(int moduleSize, QuietZoneModules quietZone)
        {
            ModuleSize = moduleSize;
            QuietZone = quietZone;
        }
        public int ModuleSize { get; private set; }
        public QuietZoneModules QuietZone { get; private set; }

        /// <summary>边长 = (矩阵宽 + 2 × 静区) × 模块大小</summary>
        public DrawingSize GetSize(int matrixWidth)
        {
            return new DrawingSize((matrixWidth + 2 * (int)QuietZone) * ModuleSize);
        }
    }

    public class GraphicsRenderer
    {
        private readonly Brush dark, light;
        public GraphicsRenderer(FixedModuleSize sizeCalculator, Brush darkBrush, Brush lightBrush)
        {
            SizeCalculator = sizeCalculator;
            dark = darkBrush;
            light = lightBrush;
        }
        public FixedModuleSize SizeCalculator { get; private set; }

        public void Draw(Graphics g, BitMatrix matrix)
        {
            int m = SizeCalculator.ModuleSize, q = (int)SizeCalculator.QuietZone;
            int side = SizeCalculator.GetSize(matrix.Width).CodeWidth;
            g.FillRectangle(light, 0, 0, side, side);
            for (int x = 0; x < matrix.Width; x++)
                for (int y = 0; y < matrix.Height; y++)
                    if (matrix[x, y])
                        g.FillRectangle(dark, (x + q) * m, (y + q) * m, m, m);
        }
    }
}
