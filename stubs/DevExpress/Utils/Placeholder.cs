// Stand-in for DevExpress: the namespace root, filled by the parts in the sub-folders.
namespace DevExpress.Utils
{
}
