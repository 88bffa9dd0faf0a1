// Stand-in for the Windows Firewall COM interop (NetFwTypeLib) that a COM reference to
// hnetcfg.dll generates on Windows and that can't be generated here. Only the members the
// program calls are declared; they keep the real interface GUIDs and the vtable order, so on
// Windows the object made from the "HNetCfg.FwMgr" ProgID casts to them and works for real.
using System.Runtime.InteropServices;

namespace NetFwTypeLib
{
    [ComImport]
    [Guid("F7898AF5-CAC4-4632-A2EC-DA06E5111AF2")]
    public interface INetFwMgr
    {
        INetFwPolicy LocalPolicy { get; }
    }

    [ComImport]
    [Guid("D46D2478-9AC9-4008-9DC7-5563CE5536CC")]
    public interface INetFwPolicy
    {
        INetFwProfile CurrentProfile { get; }
    }

    [ComImport]
    [Guid("174A0DDA-E9F9-449D-993B-21AB667CA456")]
    public interface INetFwProfile
    {
        // NET_FW_PROFILE_TYPE; declared only to keep FirewallEnabled at its vtable slot.
        int Type { get; }

        bool FirewallEnabled { get; set; }
    }
}
