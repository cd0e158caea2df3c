// A plain stand-in for Ludiq: the attribute and the base class that the property providers use.
using System;

namespace Ludiq
{
    public class SerializedPropertyProviderAttribute : Attribute
    {
        public SerializedPropertyProviderAttribute(Type type) => this.type = type;

        public Type type { get; }
    }

    public class SerializedPropertyProvider<T>
    {
    }
}
