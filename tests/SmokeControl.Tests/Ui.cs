using System.Reflection;
using System.Windows.Forms;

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
            return (T)o.GetType().GetField(name, All).GetValue(o);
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
            return o.GetType().GetMethod(method, All).Invoke(o, args);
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
