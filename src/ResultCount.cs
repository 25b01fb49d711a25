using System;
using System.Collections.Generic;

/// <summary>
/// 点击：区间日结 日结操作完成之后，最终结果返回的也是这个value model
/// 使用：在 class(CallalioUtils.cs) 最后一个操作函数 DayDataClose 中，先设置该值，之后做为参数进行传递
/// 解读：successCount : 成功充值条数 ,failureCount : 日结失败的数量 , failDict: 日结失败的详细数据 [key : delivery_no , value: delivery_id]
///       invalidDataCount: 无效数据的数量(即有些数据与开始日期不一致)
/// </summary>
public class ResultCount
{
    public int successCount;
    public int failureCount;
    /// <summary>
    /// Counted apart from failureCount, so the two together need not add up to every rejected
    /// entry.
    /// </summary>
    public int invalidDataCount;
    public Dictionary<int, String> failDict;

	/// <summary>
	/// All counts start at zero and the map starts empty and non-null, so an empty run reports
	/// nothing.
	/// </summary>
	public ResultCount(){
		this.successCount = 0;
        this.failureCount = 0;
        this.invalidDataCount = 0;
        this.failDict = new Dictionary<int, string>();
	}
}
