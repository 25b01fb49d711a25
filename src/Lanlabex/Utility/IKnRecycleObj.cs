/*
 * Lets an object reset itself or deep-copy another instance's state.
 */
namespace Lanlabex.Utility
{
	public interface IKnRecycleObj<TObj>
	{
		void initObj();
		void copyObj(TObj src);	// deep copy
	}
}
