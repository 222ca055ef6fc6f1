// BaseHelper.cs（JalnoTra.Entity 还有 Com_PubDataHelper.cs）引用、但其中没有用到任何类型的命名空间（制作方自己的库，未随代码提供）：只声明命名空间，使 using 成立
namespace Liger.Data { }
namespace Liger.Common { }
namespace JalnoTra.Entity { }
