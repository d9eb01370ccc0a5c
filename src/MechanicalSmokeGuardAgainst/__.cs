using Aspose.Cells;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace SmokeControl.MechanicalSmokeGuardAgainst {
    /// <summary>
    /// 缓存：本层文件夹信息，及本层文件名列表
    /// </summary>
    class trData {
        /// <summary>
        /// 本层文件夹名称：上层文件夹名\本层文件名.后缀名
        /// </summary>
        public string sFolderName;
        /// <summary>
        /// 本层文件名列表
        /// </summary>
        public List<string> lstFileName;

        /// <summary>
        /// Start with an empty name and an empty list so callers can append without null checks.
        /// </summary>
        public trData() {
            sFolderName = "";
            lstFileName = new List<string>();
        }
    }

    /// <summary>
    /// 缓存datagridview信息
    /// </summary>
    class dgvData {
        /// <summary>
        /// 名称
        /// </summary>
        public string sName;
        /// <summary>
        /// 行数
        /// </summary>
        public int nRowNum;
        /// <summary>
        /// 列数
        /// </summary>
        public int nColumnNum;
        /// <summary>
        /// 固定行数
        /// </summary>
        public int nFixedRowNum;
        /// <summary>
        /// 固定列数
        /// </summary>
        public int nFixedColumnNum;
        /// <summary>
        /// 所有单元格第一个cell的行高
        /// </summary>
        public List<double> lstRowHeight;
        /// <summary>
        /// 所有单元格第一个cell的列宽
        /// </summary>
        public List<double> lstColumnWidth;
        /// <summary>
        /// 自动换行设置
        /// </summary>
        public bool bAutoLinefeed;
        /// <summary>
        /// 所有单元格的值
        /// </summary>
        public List<List<string>> lstValue;
        /// <summary>
        /// 表格备注
        /// </summary>
        public List<string> lstNotes;

        /// <summary>
        /// Only the list fields are created here; sName stays null and the counts stay zero until
        /// filled.
        /// </summary>
        public dgvData() {
            lstRowHeight = new List<double>();
            lstColumnWidth = new List<double>();
            lstValue = new List<List<string>>();
            lstNotes = new List<string>();
        }
    }
    #region Door门类开始
    /// <summary>
    /// Needed because Host.Clone copies door lists by binary serialization.
    /// </summary>
    [Serializable]
    /// <summary>
    /// 门类
    /// </summary>
    public class Door {
        /// <summary>
        /// 门类型
        /// </summary>
        public string m_sDoorType;
        /// <summary>
        /// 开门方式
        /// </summary>
        public string m_sOpenDoorMode;
        /// <summary>
        /// 门高
        /// </summary>
        public double m_dDoorHeight;
        /// <summary>
        /// 门宽
        /// </summary>
        public double m_dDoorWidth;
        /// <summary>
        /// 门缝宽度
        /// </summary>
        public double m_dDoorSeamWidth;
        /// <summary>
        /// 数量
        /// </summary>
        public int m_nNumber;

        /// <summary>
        /// 经计算，有关联，不能单独赋值
        /// </summary>
        public double m_dVentilationLeakageArea {
            // Recomputed on every read from mode, height, width, seam width and count, so it has
            // no setter and always follows the current field values.
            get { return Calculation.VentilationLeakageArea(m_sOpenDoorMode, m_dDoorHeight, m_dDoorWidth, m_dDoorSeamWidth, m_nNumber); }
        }

    }
    #endregion
    /// <summary>
    /// 解决序列化时，对无法识别的类套模式问题
    /// </summary>
    class MyBinder : System.Runtime.Serialization.SerializationBinder {
        /// <summary>
        /// 若路径不是deseriObj能读取的类形式，如List<with namespace>，就自定义解析
        /// </summary>
        /// <param name="assemblyName"></param>
        /// <param name="typeName"></param>
        /// <returns></returns>
        public override Type BindToType(string assemblyName, string typeName) {
            // Matching uses substring tests in this order, so any type name holding both "List"
            // and "Door" becomes List<Door> before the later checks run.
            if (typeName.Contains("List") && typeName.Contains("Door")) {
                return typeof(List<Door>);
            } else if (typeName.Contains("AnteriorChamber")) {
                return typeof(AnteriorChamber);
            } else if (typeName.Contains("SmokeProofStaircase")) {
                return typeof(SmokeProofStaircase);
            } else if (typeName.Contains("ElevatorShaft")) {
                return typeof(ElevatorShaft);
            } else if (typeName.Contains("RefugeLayer")) {
                return typeof(RefugeLayer);
            }
            //否则使用 Deserialize 方法的默认行为。
            return System.Reflection.Assembly.GetExecutingAssembly().GetType(typeName);
        }
    }
    [Serializable]
    /// <summary>
    /// 四防对象
    /// </summary>
    public class Host {
        /// <summary>
        /// 系统名称（人防）
        /// </summary>       
        public string m_sSysName;
        /// <summary>
        /// 风机位置（人防）
        /// </summary>     
        public string m_sFanPosition;
        /// <summary>
        /// 服务范围（人防）
        /// </summary>      
        public string m_sServiceRegion;
        /// <summary>
        /// 深复制
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="RealObject"></param>
        /// <returns></returns>
        public T Clone<T>(T RealObject) {
            // Deep copy by a binary round trip: RealObject and every object it references must be
            // marked Serializable, or Serialize throws.
            using (Stream stream = new MemoryStream()) {
                System.Runtime.Serialization.Formatters.Binary.BinaryFormatter  serializer = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                serializer.Serialize(stream, RealObject);
                // Serializing leaves the position at the end of the stream, so it must be rewound
                // before reading the copy back.
                stream.Seek(0, SeekOrigin.Begin);
                // The binder is set only after serializing and before deserializing, since only
                // the read side resolves type names. Without it, generic type names carrying their
                // namespace, such as a list of doors, may fail to resolve on the way back.
                serializer.Binder = new MyBinder();
                return (T)serializer.Deserialize(stream);
            }
        }
    }
}
