using System.Reflection;

namespace Labs.Tests
{
    /// <summary>
    /// Reaches the forms' private controls and handlers, as the designer wires them.
    /// </summary>
    static class Reflect
    {
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        public static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, Private).GetValue(o);
        }

        public static void Call(object o, string handler, object args)
        {
            o.GetType().GetMethod(handler, Private).Invoke(o, new object[] { null, args });
        }
    }
}
