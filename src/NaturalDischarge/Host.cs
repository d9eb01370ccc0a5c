/*
 * Deep-copies serializable object graphs by a binary serialization round trip, with MyBinder
 * steering type lookup during deserialization onto the smoke calculation classes of this assembly.
 * Host carries three name strings and the Clone helper.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Reflection;

namespace SmokeControl.NaturalDischarge
{
    internal class MyBinder : SerializationBinder
    {
        public override Type BindToType(string assemblyName, string typeName)
        {
            // Matching by substring ignores namespace and assembly, and the first of these five
            // words found wins; names matching none fall through to a lookup by full name in the
            // executing assembly.
            if (typeName.Contains("AxisymmetricSmoke"))
            {
                return typeof(AxisymmetricSmoke);
            }
            else if (typeName.Contains("BalconySmoke"))
            {
                return typeof(BalconySmoke);
            }
            else if (typeName.Contains("WindowSmoke"))
            {
                return typeof(WindowSmoke);
            }
            else if (typeName.Contains("WallSmoke"))
            {
                return typeof(WallSmoke);
            }
            else if (typeName.Contains("CornerSmoke"))
            {
                return typeof(CornerSmoke);
            }

            return Assembly.GetExecutingAssembly().GetType(typeName);
        }
    }


    /// <summary>
    /// Marked serializable so a Host can itself be passed to Clone, copying its three name fields.
    /// </summary>
    [Serializable]
    public class Host
    {
        public string m_sSysName;
        public string m_sFanPosition;
        public string m_sServiceRegion;
        /// <summary>
        /// 深复制
        /// </summary>
        public T Clone<T>(T RealObject)
        {
            using (Stream objectStream = new MemoryStream())
            {
                //利用 System.Runtime.Serialization序列化与反序列化完成引用对象的复制
                IFormatter formatter = new BinaryFormatter();
                formatter.Serialize(objectStream, RealObject);
                // Rewinding is needed because Serialize leaves the position at the end, where
                // Deserialize would find no data.
                objectStream.Seek(0, SeekOrigin.Begin);
                // The binder only matters for reading, so it is attached just before Deserialize.
                formatter.Binder = new MyBinder();
                return (T)formatter.Deserialize(objectStream);
            }
        }
    }
}
