// Stand-in for DevExpress: the DevExpress.Utils namespace is filled by Core/.
namespace DevExpress.Utils
{
}
