// 代替厂商 iTextSharp.Prinera.SignType：签章方式，编号同 009 frmSign.SignType（SignControl 拿 Keyword 与它比较）
namespace iTextSharp.Prinera
{
    public enum SignType
    {
        //单页
        Single = 0,
        //连续页 A-B
        Range = 1,
        //骑缝章
        Riding = 2,
        //自定义页 A,B,C
        Custom = 3,
        //二维码
        QRCode = 4,
        //关键字
        Keyword = 5
    }
}
