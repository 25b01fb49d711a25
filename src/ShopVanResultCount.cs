using System.Collections.Generic;

/// <summary>
/// 点击：日结界面之前所有
/// 使用：在 class(CallalioUtils.cs) 最后一个操作函数 DayDataClose 中，先设置该值，之后做为参数进行传递
/// 发货以后如果没有结清账款，将results中的失败的托运单状态改为1
/// </summary>
public class ShopVanResultCount
{	
	public int successCount;
	public int failCount;
	/// <summary>
	/// Adding an existing key throws, so a waybill appears at most once among the failures.
	/// </summary>
	public Dictionary<int,string> failDict;

	/// <summary>
	/// An empty run leaves both counts at zero and the map empty but never null.
	/// </summary>
	public ShopVanResultCount() {
		 this.successCount = 0;
		 this.failCount = 0;
		 this.failDict = new Dictionary<int,string>();
	}
}
