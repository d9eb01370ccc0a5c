using System.Reflection;
using System.Windows.Forms;

// Windows Forms under Mono is not safe across threads: the test classes run one after another.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace SmokeControl.Tests
{
    /// <summary>
    /// Reaches the private controls and handlers of the program's pages and forms.
    /// </summary>
    internal static class Ui
    {
        private const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public static T Get<T>(object o, string name)
        {
            return (T)Member(o.GetType(), t => t.GetField(name, All)).GetValue(o);
        }

        public static void Set(object o, string name, object value)
        {
            Member(o.GetType(), t => t.GetField(name, All)).SetValue(o, value);
        }

        public static string Text(object o, string name)
        {
            return Get<Control>(o, name).Text;
        }

        public static void Type(object o, string name, string text)
        {
            Get<Control>(o, name).Text = text;
        }

        public static object Call(object o, string method, params object[] args)
        {
            return Member(o.GetType(), t => t.GetMethod(method, All)).Invoke(o, args);
        }

        /// <summary>
        /// Private members of a base class are found only on that class, so the search climbs.
        /// </summary>
        private static TMember Member<TMember>(System.Type type, System.Func<System.Type, TMember> find) where TMember : class
        {
            for (; type != null; type = type.BaseType)
            {
                TMember member = find(type);
                if (member != null)
                {
                    return member;
                }
            }
            return null;
        }

        /// <summary>
        /// Runs a button's Click handler, as a click on the shown page would.
        /// </summary>
        public static void Click(object o, string handler)
        {
            Call(o, handler, null, System.EventArgs.Empty);
        }
    }
}
