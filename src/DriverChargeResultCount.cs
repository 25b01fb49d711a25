using System;
using System.Collections.Generic;

/// <summary>
/// 点击：到站现金入账操作完成之后，最终结果返回的也是这个value model
/// 使用：在 class(CallalioUtils.cs) 最后一个操作函数 DayDataClose 中，先设置该值，之后做为参数进行传递
/// 解读： isHaveEnoughCash ：出纳余额是否够充值, successCount : 成功充值条数 ,failureCount : 充值失败的数量 , failDict 充值失败的详细数据 [key : delivery_no , value: delivery_id]
/// </summary>
public class DriverChargeResultCount
{
    /// <summary>
    /// Starts true, so the balance counts as sufficient unless a run explicitly clears the flag.
    /// </summary>
    public bool isHaveEnoughCash;
    public int successCount;
    public int failureCount;
    public Dictionary<int, String> failDict;

    /// <summary>
    /// Counts start at zero and the map starts empty and non-null, so callers can read it without a
    /// null check.
    /// </summary>
    public DriverChargeResultCount() {
        this.isHaveEnoughCash = true;
        this.successCount = 0;
        this.failureCount = 0;
        this.failDict = new Dictionary<int, string>();
    }
}
