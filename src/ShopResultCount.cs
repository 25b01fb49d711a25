using System;
using System.Collections.Generic;

/// <summary>
/// 点击：发站返款操作完成之后，最终结果返回的也是这个value model
/// 使用：在 class(CallalioUtils.cs) 最后一个操作函数 DayDataClose 中，先设置该值，之后做为参数进行传递
/// 解读： successCount : 成功充值条数 ,failureCount : 充值失败的数量 , failDict 充值失败的详细数据 [key : delivery_no , value: delivery_id]
/// </summary>
public class ShopResultCount
{
    public int successCount;
    public int failureCount;
    /// <summary>
    /// Adding an existing key throws, so a waybill can be recorded as failed only once.
    /// </summary>
    public Dictionary<int, String> failDict;

    /// <summary>
    /// An empty run leaves both counts at zero and the map empty but never null.
    /// </summary>
    public ShopResultCount() {
        this.successCount = 0;
        this.failureCount = 0;
        this.failDict = new Dictionary<int, string>();
    }
}
