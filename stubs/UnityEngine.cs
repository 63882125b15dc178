// Stand-in for the Unity engine, which is not rebuilt here. LicenceKey.cs names its namespace and
// uses nothing from it, so this file only declares the namespace.
namespace UnityEngine
{
}
