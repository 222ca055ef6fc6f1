// 代替厂商 iTextSharp.Prinera.Key 的 UKey 类型（各调用方的写法不一：同一驱动的几个名字取同一个值）
namespace iTextSharp.Prinera.Key
{
    /// <summary>
    /// UKey 类型。同值的名字走同一个驱动：001 写 GM3000/ES3000/HT/WT/Smart，002 frmSocketDll 写 WT/GMUKey/Ftk/ZTXAUKey，
    /// 002 HTUKeyBusiness 写 EnterSafe/EnterSafeES/GMKey/WTKey/FTKey/ZTXAKey，UKeyBusiness 写 ZhongLi/ChengXin/ZhongTianXinAn，
    /// 009 写 HT/ES/SJ/WT 和 HaiTai
    /// </summary>
    public enum UKeyType
    {
        None = 0,

        //海泰（HTKeyBuiness）
        HT = 1,
        EnterSafe = HT,
        HaiTai = HT,

        //ES（ESKeyBuiness）
        ES = 2,
        ES3000 = ES,
        EnterSafeES = ES,

        //国密 GM3000（GMKeyBuiness）
        GM3000 = 3,
        GMUKey = GM3000,
        GMKey = GM3000,
        SJ = GM3000,
        ChengXin = GM3000,

        //沃通（WTKeyBuiness）
        WT = 4,
        WTKey = WT,
        ZhongLi = WT,

        //宏博飞天（FTKeyBuiness）
        Ftk = 5,
        FTKey = Ftk,

        //中天信安（ZTXAKeyBuiness）
        ZTXAUKey = 6,
        ZTXAKey = ZTXAUKey,
        ZhongTianXinAn = ZTXAUKey,

        //SmartKeyBuiness
        Smart = 7,

        //调用方写到但没有驱动的类型
        HaiTaiGM = 8,
        DAS_SKEY = 9,
        LvDou = 10,
        BeiRuiKe = 11,
        GeWei = 12,
        ZhongJing = 13,
        FeiTian = 14
    }
}
