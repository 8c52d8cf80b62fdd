// Stand-in for the InputSimulator library (InputSimulator.dll, namespace WindowsInput), which
// sends keystrokes to Windows through its keyboard input. The keyboard is a device that this
// host does not have: the programs' one call (Win+O, the rotation lock) is accepted and goes
// nowhere. Only the members the programs call.
namespace WindowsInput
{
    public enum VirtualKeyCode : ushort
    {
        VK_O = 0x4F,
        LWIN = 0x5B,
    }

    public static class InputSimulator
    {
        public static void SimulateModifiedKeyStroke(VirtualKeyCode modifierKeyCode, VirtualKeyCode keyCode)
        {
        }
    }
}
