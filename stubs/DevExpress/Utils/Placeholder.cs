// Stand-in for DevExpress: the DevExpress.Utils namespace is filled by Core/ (part 1).
namespace DevExpress.Utils
{
}
