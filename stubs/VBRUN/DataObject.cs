// Stand-in for the VB6 runtime's type library (VBRUN), which no package registry serves. It holds
// only the drag-data object that the control's drag events pass, with no members, since no caller
// uses one.
namespace VBRUN
{
    public interface DataObject
    {
    }
}
