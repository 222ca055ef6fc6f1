// SignControl 引入了这三个命名空间，但没有用到其中的类型（厂商的模型与接口库）；在此声明，使 using 可编译。
namespace SelvaRa.Models.API.KeySign
{
}

namespace SelvaRa.Models.API.Response
{
}

namespace PdfiumViewer.API
{
}
