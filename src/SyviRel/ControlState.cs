/*
 * Names four states a control can be in: normal, hover, pressed, focused.
 */
namespace SyviRel
{

    internal enum ControlState
    {
        Normal, Hover, Pressed, Focused
    }

}
