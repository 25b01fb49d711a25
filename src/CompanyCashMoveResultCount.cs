using System;
using System.Collections.Generic;

/// <summary>
/// 点击：发站现付/到站现付入账操作完成之后，最终结果返回的也是这个value model
/// 使用：在 class(CallalioUtils.cs) 最后一个操作函数 DayDataClose 中，先设置该值，之后做为参数进行传递
/// 解读： isHaveEnoughCash ：出纳余额是否够充值, successCount : 成功充值条数 ,failureCount : 充值失败的数量 , failDict 充值失败的详细数据 [key : delivery_no , value: delivery_id]
/// </summary>
public class CompanyCashMoveResultCount
{
    /// <summary>
    /// Starts true, so a run that never checks the cashier's balance still reports the balance as
    /// sufficient.
    /// </summary>
    public bool isHaveEnoughCash;
    public int successCount;
    public int failureCount;
    /// <summary>
    /// Adding an existing key throws, so each waybill can be recorded as failed only once per
    /// result.
    /// </summary>
    public Dictionary<int, String> failDict;

    /// <summary>
    /// Counts start at zero and the map starts empty and non-null, so an empty run reports nothing
    /// and callers can enumerate failDict without a null check.
    /// </summary>
    public CompanyCashMoveResultCount() {
        this.isHaveEnoughCash = true;
        this.successCount = 0;
        this.failureCount = 0;
        this.failDict = new Dictionary<int, string>();
    }
}
