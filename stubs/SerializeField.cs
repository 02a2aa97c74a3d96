// Plain stand-in for Unity's SerializeField attribute; Unity itself is not rebuilt.
namespace UnityEngine
{
    using System;

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class SerializeField : Attribute
    {
    }
}
