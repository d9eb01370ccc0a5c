/*
 * Resolves the type names found in a binary stream to the classes in this namespace during
 * deserialization, as used by Host.Clone. Each name is tested by substring in a fixed order and
 * the first match wins. A name that matches none of them is looked up by its full name in the
 * executing assembly, and assemblyName is ignored throughout.
 */
using System;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime.Serialization;//序列化的命名空间  

namespace SmokeControl.MechanicalDischarge
{
    internal class MyBinder : SerializationBinder
    {  
        public override Type BindToType(string assemblyName, string typeName)  
        {  
            // Contains matches any name that includes this text, so namespace changes in the
            // stream still bind to the current class.
            if (typeName.Contains("UndergroundGarage"))  
            {  
                return typeof(UndergroundGarage);  
            }
            if (typeName.Contains("Atrium"))  
            {  
                return typeof(Atrium);  
            }
            if (typeName.Contains("ClosedWalkway"))  
            {  
                return typeof(ClosedWalkway);  
            }
            if (typeName.Contains("AxisymmetricSmoke"))  
            {  
                return typeof(AxisymmetricSmoke);  
            }
            if (typeName.Contains("BalconySmoke"))  
            {  
                return typeof(BalconySmoke);  
            }
            if (typeName.Contains("WindowSmoke"))  
            {  
                return typeof(WindowSmoke);  
            }
            if (typeName.Contains("WallSmoke"))  
            {  
                return typeof(WallSmoke);  
            }
            if (typeName.Contains("CornerSmoke"))
            {
                return typeof(CornerSmoke);
            }
            // Assembly.GetType returns null when no type with this full name exists in the
            // executing assembly.
            return System.Reflection.Assembly.GetExecutingAssembly().GetType(typeName);  
        }  
    }
}
