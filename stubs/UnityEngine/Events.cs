// Stand-in for Unity's UnityEngine.Events: Unity is the host and is not here.
namespace UnityEngine.Events
{
    public delegate void UnityAction<T0>(T0 arg0);
}
