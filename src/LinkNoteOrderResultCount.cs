using System;
using System.Collections.Generic;

/// <summary>
/// 点击：发站现付/到站现付入账后，校正送货单所对应的payment_call_id的值，最终结果返回的也是这个value model
/// 使用：在 class(CallalioUtils.cs) 最后一个操作函数 DayDataClose 中，先设置该值，之后做为参数进行传递
/// 解读：  successCount : 成功充值条数 ,failureCount : 充值失败的数量 , failDict 充值失败的详细数据 [key : delivery_no , value: delivery_id]
/// </summary>
public class LinkNoteOrderResultCount
{
    public int successCount;
    public int failureCount;
    /// <summary>
    /// Adding an existing key throws, so a waybill can be recorded as failed only once per result.
    /// </summary>
    public Dictionary<int, String> failDict;

    /// <summary>
    /// Starts with zero counts and an empty, non-null map, so an empty run reports no successes and
    /// no failures.
    /// </summary>
    public LinkNoteOrderResultCount()
    {
        this.successCount = 0;
        this.failureCount = 0;
        this.failDict = new Dictionary<int, string>();
    }
}
