// Stand-in for the namespace of the camera maker's own device library, which can't be had.
// FormMain.Types.cs imports it and calls none of its members, so it is declared empty.
namespace Silicon.Device
{
}
